/*
 * The example: builds each scene of the game from the project's own classes, with blank placeholder
 * art named after the fields it fills, and plays it on the stand-in engine from logo (or from the
 * scene named as the first argument), the device read from standard input and the screen written to
 * standard output.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Each scene is a builder kept in Engine.Scenes. Engine.Load clears the old objects and then calls
/// it. A builder therefore only creates objects through Obj and sets by hand the fields the scripts
/// expect to be filled before play.
/// </summary>
public static class Program
{
	// Stands in for the game's opening, which is not in the scripts: it raises _Camera.game_start once
	// the game scene's objects have started. A test turns it off to see the scene before play.
	public static bool opening = true;

	/// <summary>
	/// Register has to run first, because Run loads the starting scene from Engine.Scenes straight
	/// away; a name with no entry there makes the dictionary lookup throw KeyNotFoundException.
	/// </summary>
	public static void Main(string[] args)
	{
		Register();
		Engine.Run(Console.In, Console.Out, args.Length > 0 ? args[0] : "logo");
	}

	/// <summary>
	/// Each entry is a delegate, so every load of a scene, including a return to it, builds fresh
	/// objects. Assigning by key means a second call replaces the eight entries rather than
	/// failing.
	/// </summary>
	public static void Register()
	{
		Engine.Scenes["logo"] = () => Obj("logo", typeof(_Logo));
		Engine.Scenes["intro"] = () =>
		{
			Obj("logo", typeof(GUITexture), typeof(intro));
			Obj("wolf", typeof(Renderer), typeof(AudioSource), typeof(_wolf_cry_sound), typeof(_title_wolf));
		};
		Engine.Scenes["title"] = Title;
		Engine.Scenes["manual"] = () =>
		{
			// The pad's HitTest area is its inset alone, since the object stays at position
			// (0,0,0): x runs from 760 to 960 and y from 0 to 150, so a touch at (800, 100) falls
			// inside it.
			Obj("manual", typeof(GUITexture), typeof(_manual_img)).GetComponent<_manual_img>().start_TouchPad = Pad("manual_pad", 760, 0);
		};
		Engine.Scenes["help"] = () => End("help");
		Engine.Scenes["credit"] = () => End("credit");
		Engine.Scenes["game"] = Game;
		Engine.Scenes["game_over"] = () =>
		{
			// bg comes before new_recorder in Engine.Objects, and Engine.Frame starts scripts in
			// that order, so bg_ani's Start has set new_score before new_recorder's Start runs on
			// the first frame.
			Obj("bg", typeof(bg_ani));
			Obj("new_recorder", typeof(Animation), typeof(new_recorder));
			Setting(Obj("setting", typeof(_end_setting)).GetComponent<_end_setting>());
			Obj("setting_sound", typeof(AudioSource), typeof(_Setting_Sound));
		};
	}

	static void Title()
	{
		// Created first, this camera is what Camera.main finds. At z -10, the stub's
		// ScreenPointToRay turns the screen point (480, 470) into a ray from (0, 1.5, -10) along
		// z, level with the start object below.
		Obj("Main Camera", typeof(Camera)).transform.position = new Vector3(0, 0, -10);
		Obj("title_bg", typeof(Animation), typeof(_title_bg));
		Obj("title_logo", typeof(Animation), typeof(_title_logo));
		Obj("button_on", typeof(GUITexture), typeof(_title_button_on));
		Obj("touch_screen", typeof(GUITexture), typeof(_touch_screen));
		GameObject start = Pad("start_pad", 380, 0).gameObject;
		// _Touch_Start is given the Joystick on its own object, which is the same component Pad
		// returned.
		start.AddComponent<_Touch_Start>().start_TouchPad = start.GetComponent<Joystick>();
		var menu = Obj("menu", typeof(_Title_menu)).GetComponent<_Title_menu>();
		menu.left_TouchPad = Pad("help_pad", 0, 0);
		menu.right_TouchPad = Pad("credit_pad", 760, 0);
		Obj("start", typeof(Collider), typeof(_Start_touch)).transform.position = new Vector3(0, 1.5f, 0);
		Obj("credit_button", typeof(Renderer), typeof(Collider), typeof(_title_button01)).transform.position = new Vector3(3, 1.5f, 0);
		Obj("help_button", typeof(Renderer), typeof(Collider), typeof(_title_button02)).transform.position = new Vector3(-3, 1.5f, 0);
		Obj("copy_light", typeof(Animation), typeof(_copy_light));
		Obj("title_bg_sound", typeof(AudioSource), typeof(title_bg_sound));
		Setting(Obj("setting", typeof(_title_setting)).GetComponent<_title_setting>());
		Obj("setting_sound", typeof(AudioSource), typeof(_Setting_Sound));
		Obj("banner", typeof(GUITexture), typeof(_banner));
		// The text is set by hand because Prefab fills only art fields, never strings.
		Obj("pro_version", typeof(GUIText), typeof(_Pro_version)).GetComponent<_Pro_version>().txt = "Pro version";
		Obj("txt", typeof(GUIText), typeof(_txt));
	}

	static void End(string image)
	{
		Obj(image, typeof(GUITexture));
		Setting(Obj("setting", typeof(_end_setting)).GetComponent<_end_setting>());
		Obj("setting_sound", typeof(AudioSource), typeof(_Setting_Sound));
	}

	static void Game()
	{
		// These four are made with Prefab, not Obj, so they stay out of Engine.Objects and get no
		// messages. They serve only as originals for Object.Instantiate, whose clones join the
		// scene, receive Main and copy the original's tag.
		GameObject wolf = Prefab("wolf", typeof(Animation), typeof(Collider), typeof(Renderer), typeof(_w01), typeof(_Wolf_texture));
		GameObject shot = Prefab("tan", typeof(Rigidbody), typeof(Collider), typeof(_gun_tan));
		GameObject spread = Prefab("santan", typeof(Rigidbody), typeof(Collider), typeof(_santan_tan));
		GameObject box = Prefab("box", typeof(Rigidbody), typeof(Collider), typeof(_tan));
		shot.tag = spread.tag = "tan";
		shot.GetComponent<Collider>().size = spread.GetComponent<Collider>().size = new Vector3(0.2f, 0.2f, 0.2f);

		GameObject camera = Obj("Main Camera", typeof(Camera), typeof(Animation), typeof(_Camera), typeof(_Camera_pc), typeof(_guns), typeof(_guns_pc));
		var guns = camera.GetComponent<_guns>();
		var guns_pc = camera.GetComponent<_guns_pc>();
		guns.left_TouchPad = Pad("reload_pad", 0, 0);
		guns.right_TouchPad = Pad("fire_pad", 760, 0);
		// Both gun scripts share the same prefabs. Because these fields hold the Rigidbody,
		// Instantiate hands back the clone's Rigidbody, found at the same index among the clone's
		// components.
		guns.projectile = guns_pc.projectile = shot.GetComponent<Rigidbody>();
		guns.san_tan = guns_pc.san_tan = spread.GetComponent<Rigidbody>();
		Obj("main", typeof(_main));
		Obj("times", typeof(GUIText), typeof(_times));
		Obj("level", typeof(GUITexture), typeof(_Level_count));
		Obj("time_add", typeof(GUITexture), typeof(_time_add));
		Obj("heart_add", typeof(GUITexture), typeof(_heart_add));
		Obj("tan_count", typeof(GUITexture), typeof(_tan_count));
		Obj("tan_num", typeof(GUIText), typeof(UI_tan_num));
		Obj("target_point", typeof(GUITexture), typeof(_target_point));
		Obj("san_tan_view", typeof(GUITexture), typeof(_san_tan_view));
		Obj("danger", typeof(GUITexture), typeof(_mangto_danger));
		Obj("life", typeof(GUITexture), typeof(_mangto_life));
		GameObject mangto = Obj("mangto", typeof(Animation), typeof(Collider), typeof(_mangto));
		mangto.transform.position = new Vector3(9.5f, 0, 5);
		mangto.GetComponent<Collider>().size = new Vector3(2, 2, 2);
		Obj("sound", typeof(AudioSource), typeof(_sound));
		Obj("bg_music", typeof(AudioSource), typeof(_BG_music));
		Obj("bg_music2", typeof(AudioSource), typeof(_BG_music2));
		Setting(Obj("setting", typeof(_game_setting)).GetComponent<_game_setting>());
		Obj("setting_sound", typeof(AudioSource), typeof(_Setting_Sound));
		GameObject gun = Obj("gun", typeof(Renderer), typeof(Animation), typeof(_gun_ani), typeof(_gun_hidden), typeof(SmoothFollow2D));
		gun.GetComponent<SmoothFollow2D>().target = camera.transform;
		Obj("paticle", typeof(ParticleEmitter), typeof(_Paticle)).GetComponent<ParticleEmitter>().minEnergy = 1;
		Obj("paticle_box", typeof(ParticleEmitter), typeof(_Paticle_box)).GetComponent<ParticleEmitter>().minEnergy = 1;
		Obj("main_light", typeof(Light), typeof(_main_light));
		Obj("ink", typeof(GUITexture), typeof(_ink));
		Obj("mouse_pointer", typeof(Renderer), typeof(_mouse_pointer));
		GameObject area = Obj("mouse_area", typeof(Collider), typeof(_mouse_area));
		area.transform.position = new Vector3(0, 2, 5);
		area.GetComponent<Collider>().size = new Vector3(12, 1, 1);
		Obj("BG", typeof(Animation), typeof(_BG));
		Obj("pul", typeof(Animation), typeof(_pul_ani));
		Obj("txt", typeof(GUIText), typeof(_txt));
		Obj("txt2", typeof(GUIText), typeof(_txt2));
		Obj("prefab_random", typeof(_prefab_random));
		Obj("santan_tan_paticle", typeof(_santan_tan_paticle));
		var blue = Spawner<_start_blue_wolf>(wolf);
		(blue.start_num, blue.start_num2, blue.start_num3, blue.start_num4) = (1, 0, 2, 3);
		var blue2 = Spawner<_start_blue_wolf2>(wolf);
		(blue2.start_num, blue2.start_num2, blue2.start_num3, blue2.start_num4) = (2, 2, 2, 4);
		Spawner<_start_brown_wolf>(wolf);
		var green = Spawner<_start_green_wolf>(wolf);
		(green.start_num, green.start_num2, green.start_num3) = (4, 3, 5);
		Spawner<_start_ozing_wolf>(wolf).random_count = 3;
		Spawner<_start_red_wolf>(wolf).start_num = 5;
		Spawner<_start_red_wolf2>(wolf).start_num = 7;
		var boxes = Spawner<_start_santan_box>(box);
		boxes.start_num = 3;
		// This replaces the (-8, 0, 5) that Spawner gave, lifting the box spawner 3 units above
		// the wolf spawners.
		boxes.transform.position = new Vector3(-8, 3, 5);
		Spawner<_start_yang_wolf>(wolf).random_count = 5;
		var zombie = Spawner<_start_zombie_wolf>(wolf);
		(zombie.start_num, zombie.start_num2) = (6, 7);
		Spawner<_start_zombie_wolf2>(wolf).start_num = 4;
		Spawner<_start_zombie_wolf3>(wolf).start_num = 5;
		var ground = Obj("ground", typeof(Collider));
		ground.transform.position = new Vector3(0, -2, 150);
		ground.GetComponent<Collider>().size = new Vector3(200, 1, 400);
		var hit = Obj("hit", typeof(Collider));
		hit.tag = "hit";
		hit.transform.position = new Vector3(0, 0, 30);
		hit.GetComponent<Collider>().size = new Vector3(400, 400, 1);
		hit.GetComponent<Collider>().isTrigger = true;
		// Being last in Engine.Objects, its Start runs after every other script's Start on the
		// first frame.
		if (opening) Obj("opening", typeof(Opening));
	}

	class Opening : MonoBehaviour
	{
		/// <summary>
		/// Start is private here, which Engine.Send still finds since it looks up non-public
		/// methods too.
		/// </summary>
		void Start() => _Camera.game_start = true;
	}

	/// <summary>
	/// T must declare a public field named projectile; otherwise GetField gives null and SetValue
	/// throws NullReferenceException. TrimStart drops all leading underscores, so _start_blue_wolf
	/// gives an object named start_blue_wolf.
	/// </summary>
	static T Spawner<T>(GameObject prefab) where T : MonoBehaviour
	{
		GameObject go = Obj(typeof(T).Name.TrimStart('_'), typeof(T));
		go.transform.position = new Vector3(-8, 0, 5);
		go.transform.rotation = Quaternion.Euler(0, 90, 0);
		T spawner = go.GetComponent<T>();
		typeof(T).GetField("projectile").SetValue(spawner, prefab);
		return spawner;
	}

	// The settings window's resume button gets a place of its own; by default it lies under bu02.
	static void Setting(MonoBehaviour setting)
	{
		// Reflection lets one helper serve the title, end and game settings scripts, which need
		// only public fields named bu03_x and bu03_y.
		setting.GetType().GetField("bu03_x").SetValue(setting, 84);
		setting.GetType().GetField("bu03_y").SetValue(setting, 120);
	}

	static Joystick Pad(string name, float x, float y)
	{
		// The object stays at (0,0,0), so GUITexture.HitTest measures each pad by its pixelInset
		// alone, in screen pixels, and every pad is 200 by 150.
		GameObject pad = Obj(name, typeof(GUITexture), typeof(Joystick));
		pad.GetComponent<GUITexture>().pixelInset = new Rect(x, y, 200, 150);
		return pad.GetComponent<Joystick>();
	}

	/// <summary>
	/// Only objects in Engine.Objects get Main, Start, Update and the other messages, and only they
	/// can be found through Engine.All, as Camera.main does.
	/// </summary>
	static GameObject Obj(string name, params Type[] types)
	{
		GameObject go = Prefab(name, types);
		Engine.Objects.Add(go);
		return go;
	}

	// An object kept out of the scene; every art field left empty gets a blank one named after it.
	static GameObject Prefab(string name, params Type[] types)
	{
		var go = new GameObject(name);
		foreach (Type type in types)
		{
			// Fields are read right after creation, so a value given by a field initializer is
			// kept and only null ones get a blank.
			Component c = go.AddComponent(type);
			foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public).Where(f => f.GetValue(c) == null))
			{
				// A texture array gets three blanks, so a field named img gets img_0, img_1 and
				// img_2.
				if (f.FieldType == typeof(Texture[]))
					f.SetValue(c, Enumerable.Range(0, 3).Select(i => new Texture2D { name = f.Name + "_" + i }).ToArray<Texture>());
				else if (new[] { typeof(Texture), typeof(Texture2D), typeof(Material), typeof(AudioClip), typeof(GUISkin) }.Contains(f.FieldType))
				{
					// Only fields of exactly the five listed types reach here, since Contains
					// compares the declared type; each gets a new instance of that type named
					// after the field.
					var art = (UnityEngine.Object)Activator.CreateInstance(f.FieldType);
					art.name = f.Name;
					f.SetValue(c, art);
				}
			}
		}
		return go;
	}
}
