// One test for each job of the game, played through the example's scenes.
using System;
using UnityEngine;
using Xunit;

public class JobTests
{
	/// <summary>
	/// Read only inside lambda steps, so it gives the camera's x between the device lines around
	/// that lambda.
	/// </summary>
	static float CameraX => Camera.main.transform.position.x;

	[Fact]
	public void Logo_plays_the_movie_then_the_intro()
	{
		var s = Session.Play("logo", "wait 0.1");
		// Only the first three lines are compared, in order and all at 0.00; GetRange throws if
		// the run wrote fewer than three.
		Assert.Equal(new[] { "0.00 engine scene logo", "0.00 logo movie logo.mp4", "0.00 engine scene intro" }, s.Lines.GetRange(0, 3));
	}

	[Fact]
	public void Intro_fades_both_logos_and_the_wolf_cries_before_the_title()
	{
		var s = Session.Play("intro", "wait 10.1");
		Assert.Equal(0, s.At("logo texture logo01"));
		Assert.InRange(s.At("logo alpha 0.0"), 3.5, 4);
		Assert.InRange(s.At("logo texture logo02"), 4.5, 5.1);
		// The from argument 5.1 skips the first logo's fade-out, which ends by 4 s, so this finds
		// the second logo's fade-out.
		Assert.InRange(s.At("logo alpha 0.0", 5.1), 8.5, 9);
		Assert.Equal(0, s.At("wolf texture material1"));
		// Times are parsed from each line's two-decimal prefix and compared exactly, so 4.03 here
		// and below means the wolf's second texture and its cry are written in the same frame.
		Assert.Equal(4.03, s.At("wolf texture material2"));
		Assert.Equal(4.03, s.At("wolf sound wolf volume 1"));
		Assert.Equal(10.03, s.At("engine scene title"));
	}

	[Fact]
	public void Title_screen_animates_and_shows_its_buttons_after_3_s()
	{
		var s = Session.Play("title", "wait 4");
		// Each of these must first appear at time 0, when the scene starts.
		foreach (string shown in new[] { "title_bg animation title_bg", "title_logo animation logo_ani", "copy_light animation title_copyright",
			"title_bg_sound sound title_bg volume 1", "credit_button hidden", "help_button hidden", "banner texture textures_0" })
			Assert.Equal(0, s.At(shown));
		Assert.True(Session.Find<title_bg_sound>().audio.loop);
		Assert.Equal(3, s.At("credit_button shown"));
		Assert.Equal(3, s.At("help_button shown"));
		Assert.Equal(3.03, s.At("button_on texture bu_on"));
		// At gives the first match, so both values being at least 3 mean neither touch_screen
		// texture is set before the buttons appear at 3 s.
		Assert.True(s.At("touch_screen texture textures_0") >= 3 && s.At("touch_screen texture textures_1") >= 3);
		// From 1 s on, a textures_0 line must appear again; > 0 also rules out -1, the result when
		// nothing matches.
		Assert.True(s.At("banner texture textures_0", 1) > 0);
		Assert.Equal(0.5, s.At("pro_version text Pro version"));
		Assert.Equal(0, s.At("pro_version color 1 0 0"));
	}

	[Theory]
	[InlineData(480, 50, "manual")]
	[InlineData(480, 470, "manual")]
	[InlineData(100, 50, "help")]
	[InlineData(180, 470, "help")]
	[InlineData(860, 50, "credit")]
	[InlineData(780, 470, "credit")]
	public void Title_navigation_by_pads_and_buttons(int x, int y, string scene)
	{
		// The first run touches at 3.1 s, just after the buttons show at 3 s, and the scene
		// changes in that same frame.
		var s = Session.Play("title", "wait 3.1", $"touch {x} {y}", "wait 0.1");
		Assert.Equal(3.1, s.At("engine scene " + scene));
		s = Session.Play("title", "wait 3.1", "key I", "wait 0.1", $"touch {x} {y}", "wait 0.1");
		Assert.Equal(y > 100 ? 3.2 : -1, s.At("engine scene " + scene));
	}

	[Fact]
	public void Settings_window_pauses_mutes_resumes_and_goes_to_the_title()
	{
		var s = Session.Play("title", "wait 0.1", "key I", "wait 0.1", "click 324 287", "wait 0.1", "click 324 287", "wait 0.1",
			"click 324 442", "wait 0.1", "key Menu", "wait 0.1", "click 513 442", "wait 0.1");
		Assert.Equal(0.1, s.At("setting window win"));
		Assert.Equal(0.1, s.At("setting timescale 0"));
		Assert.Equal(0.1, s.At("setting_sound sound s_b01 volume 1"));
		Assert.Equal(0.1, s.At("txt text True"));
		Assert.Equal(0.23, s.At("title_bg_sound volume 0"));
		Assert.Equal(0.33, s.At("title_bg_sound volume 1"));
		Assert.Equal(0.4, s.At("setting timescale 1"));
		Assert.Equal(0.43, s.At("setting window closed"));
		// From 0.1 skips any False line written before the window opened.
		Assert.Equal(0.43, s.At("txt text False", 0.1));
		// From 0.5 skips the first opening at 0.1, so this is the window reopened by key Menu.
		Assert.Equal(0.5, s.At("setting window win", 0.5));
		Assert.Equal(0.6, s.At("engine scene title", 0.1));
		Assert.Equal(-1, Session.Play("game", "wait 0.1", "key I", "wait 0.1").At("setting_sound sound s_b01 volume 1"));
	}

	[Theory]
	[InlineData("title", "key I\nwait 0.1\nclick 513 287")]
	[InlineData("title", "key Escape")]
	[InlineData("game", "key I\nwait 0.1\nclick 513 287")]
	[InlineData("help", "key I\nwait 0.1\nclick 513 287")]
	[InlineData("help", "key Escape")]
	public void Settings_window_quits(string scene, string device)
	{
		// Quit needs the object's quit line to share its time with the last line written; the wait
		// 1 after the device lines would add later frames if the program had gone on.
		Assert.True(Session.Play(scene, "wait 0.1", device, "wait 1").Quit("setting"));
	}

	[Fact]
	public void Manual_shows_five_pages_then_the_game_unless_its_pad_is_touched()
	{
		var s = Session.Play("manual", "wait 20.3");
		for (int page = 1; page <= 5; page++)
		{
			double at = s.At($"manual texture manual0{page}");
			// Page n comes near (n - 1) × 4 s; page 3, for example, must come between 7.9 and 8.2
			// s.
			Assert.InRange(at, (page - 1) * 4 - 0.1, (page - 1) * 4 + 0.2);
			// Searching from the page's own time, its alpha reaches 0.5 about a second later.
			Assert.InRange(s.At("manual alpha 0.5", at), at + 0.8, at + 1.1);
		}
		Assert.InRange(s.At("engine scene game"), 20, 20.2);
		// A touch at 860 50 at 0.1 s skips the pages straight to the game scene.
		Assert.Equal(0.1, Session.Play("manual", "wait 0.1", "touch 860 50", "wait 0.1").At("engine scene game"));
		Assert.True(Session.Play("manual", "wait 0.1", "key Escape", "wait 0.1").Quit("manual"));
	}

	[Fact]
	public void Aiming_by_tilt_and_by_mouse_inside_the_ranges()
	{
		float tilted = 0, paused = 0, panned = 0, left = 0, right = 0;
		var s = Session.Play("game", "wait 0.1", "tilt 0.4", "wait 0.1", () => tilted = CameraX,
			"key I", "wait 0.1", () => paused = CameraX, "tilt 0", "key I", "wait 0.1",
			"mouse 10 0", "wait 0.1", () => panned = CameraX - paused, "mouse -2000 0", "wait 0.1", () => left = CameraX,
			"mouse 2000 0", "wait 0.1", () => right = CameraX);
		// A positive tilt moves the camera to negative x; the paused value lies 0.2 further the
		// same way, and the huge mouse moves stop at -5.2 and 10.4, the ends of the range; the
		// third argument is the number of decimal places compared.
		Assert.Equal(-0.6f, tilted, 3);
		Assert.Equal(tilted - 0.2f, paused, 3);
		// 10 pixels of mouse movement shift the camera 0.1 in x from where the pause left it.
		Assert.Equal(0.1f, panned, 3);
		Assert.Equal(-5.2f, left, 3);
		Assert.Equal(10.4f, right, 3);
		// Count starts from time 0, so the camera vibrates exactly twice across the whole run.
		Assert.Equal(2, s.Count("Main Camera vibrate"));
	}

	[Fact]
	public void Fire_until_empty_then_reload()
	{
		// Each fire constant splits into a touch and a wait, so touches fall at 0.1, 0.2, … 0.6 s,
		// the reload touch at 0.7 s and key S at 2.8 s.
		const string fire = "touch 860 50\nwait 0.1";
		var s = Session.Play("game", "wait 0.1", fire, fire, fire, fire, fire, fire, "touch 100 50", "wait 2.1", "key S", "wait 0.1");
		Assert.Equal(0.1, s.At("tan(Clone) spawn 0 0 0"));
		Assert.Equal(0.1, s.At("tan_count texture tan_img04"));
		Assert.Equal(0.1, s.At("tan_num text 4"));
		Assert.Equal(0.1, s.At("gun animation gun_fire"));
		Assert.Equal(0.1, s.At("target_point texture target_img03"));
		Assert.Equal(0.13, s.At("target_point texture target_img02", 0.1));
		Assert.Equal(0.1, s.At("sound sound g_fire volume 1"));
		// From 0.55 skips the five spawns at 0.1–0.5 s; the sixth touch at 0.6 s spawns nothing,
		// so the next spawn is key S's at 2.8 s.
		Assert.Equal(2.8, s.At("tan(Clone) spawn", 0.55));
		Assert.True(s.Count("tan_count texture tan_img00") > 3);
		Assert.Equal(0.7, s.At("sound sound g_reload volume 1"));
		Assert.Equal(0.7, s.At("gun animation gun_reload"));
		Assert.Equal(0.7, s.At("target_point texture target_img01"));
		// The ammo text reads 5 again 2.03 s after the reload at 0.7 s.
		Assert.Equal(2.73, s.At("tan_num text 5", 0.1));
		// Six spawns: five touches plus key S.
		Assert.Equal(6, s.Count("tan(Clone) spawn 0 0 0"));
		const string key = "key S\nwait 0.1";
		// The keyboard alone gives the same count: five of the six key S presses fire, key A
		// reloads at 0.7 s, and the key S at 2.8 s fires the sixth shot.
		var pc = Session.Play("game", "wait 0.1", key, key, key, key, key, key, "key A", "wait 2.1", key);
		Assert.Equal(6, pc.Count("tan(Clone) spawn"));
		Assert.Equal(0.7, pc.At("sound sound g_reload"));
		// A reload cut short by going to the title does not lock either gun in the next game.
		var again = Session.Play("game", "wait 0.1", "touch 860 50", "key S", "wait 0.1", "touch 100 50", "key A", "wait 0.1",
			"key I", "wait 0.1", "click 513 442", "wait 3.5", "touch 480 50", "wait 0.2", "touch 860 50", "wait 0.2",
			"touch 860 50", "key S", "wait 0.1", "touch 100 50", "key A", "wait 0.1");
		// The title comes at 0.3 s, the manual pad is touched at 3.8 s, past the 3 s button delay,
		// the manual's skip pad at 4.0 s, and the double shot at 4.2 s; four spawns mean two shots
		// in each game.
		Assert.Equal(4, again.Count("tan(Clone) spawn"));
		Assert.Equal(2, again.Count("sound sound g_reload"));
	}

	[Fact]
	public void Wolves_walk_to_mangto_and_attack()
	{
		// wait 26 covers the first wolf's walk and its attack, which must come at about 23.4–23.8
		// s.
		var s = Session.Play("game", "wait 26");
		Assert.Equal(0, s.At("wolf(Clone) spawn -8 0 5"));
		Assert.Equal(0.03, s.At("wolf(Clone) animation w01_walk"));
		Assert.True(s.At("wolf(Clone) animation w01_jump") > 0);
		Assert.InRange(s.At("danger texture damage_img"), 19.2, 19.4);
		Assert.InRange(s.At("sound sound mangto_attack volume 1"), 23.4, 23.8);
		double attack = s.At("sound sound mangto_attack volume 1");
		Assert.Equal(attack, s.At("mangto animation mangto_damage"));
		// Within 0.05 s of the attack, the life texture drops to life_img04.
		Assert.InRange(s.At("life texture life_img04"), attack, attack + 0.05);
		// About two seconds after the attack, the particles start and the wolf is removed.
		Assert.InRange(s.At("paticle emit on"), attack + 1.9, attack + 2.1);
		Assert.InRange(s.At("wolf(Clone) destroyed"), attack + 1.9, attack + 2.1);
	}

	[Fact]
	public void Shooting_a_wolf_scores_10()
	{
		// Tilt -0.4 pans left from 18.5 to 19.5 s and the shot is fired at 20.0 s; the lambda
		// raising tan_miss runs 3 s later, at 23.0 s.
		var s = Session.Play("game", "wait 18.5", "tilt -0.4", "wait 1", "tilt 0", "wait 0.5", "touch 860 50", "wait 3",
			() => _times.tan_miss = true, "wait 0.1");
		double dead = s.At("sound sound w_dead volume 1");
		Assert.InRange(dead, 20, 20.5);
		Assert.Equal(dead, s.At("wolf(Clone) animation w01_dead"));
		// The third argument of Assert.Equal on doubles is the number of decimal places both sides
		// are rounded to, so these checks hold to 0.01 or 0.1 s.
		Assert.Equal(dead, s.At("times text 10"), 2);
		Assert.Equal(dead, s.At("times color 0 0.3 1"), 1);
		Assert.InRange(s.At("times color 1 0.6 0", dead), dead + 1, dead + 1.1);
		Assert.Equal(dead, s.At("time_add texture point_10"), 1);
		Assert.Equal(dead, s.At("danger texture damage_null", 19), 1);
		Assert.Equal(dead + 2, s.At("wolf(Clone) destroyed", dead), 1);
		// Shows matches by prefix, so a later times text 50 or 55 line would also satisfy this.
		Assert.True(s.At("times text 5", dead) > dead);
	}

	[Fact]
	public void Levels_follow_the_score()
	{
		// A count of 150 at 0.1 s gives level 2 at 0.13 s, and 9000 at 0.2 s gives level 9, with
		// the light change at 0.23 s.
		var s = Session.Play("game", "wait 0.1", () => _times.count = 150, "wait 0.1", () => _times.count = 9000, "wait 1");
		Assert.Equal(0, s.At("level texture level_00"));
		Assert.Equal(0, s.At("bg_music sound bg_music volume 0.6"));
		Assert.True(Session.Find<_BG_music>().audio.loop);
		Assert.Equal(0.13, s.At("level texture level_02"));
		Assert.Equal(0.13, s.At("sound sound level_sound volume 1"));
		// From 0.2 s on, both level textures must appear, after the level 2 image.
		Assert.True(s.At("level texture textures_0", 0.2) > 0 && s.At("level texture textures_1", 0.2) > 0);
		Assert.Equal(0.23, s.At("main_light light 0 0 1 1"));
		Assert.Equal(9, _Level_count.level_counter);
	}

	[Fact]
	public void Mangto_loses_a_life_to_each_shot_and_the_game_ends_at_none()
	{
		const string fire = "touch 860 50\nwait 0.5";
		// Shots fall at 2.0, 2.5, 3.0 and 3.5 s, random is set at 4.0 s, a life is added and a
		// reload made at 4.5 s, and two more shots fall at 7.0 and 7.5 s; the run ends at 19 s.
		var s = Session.Play("game", "tilt -0.4", "wait 2", "tilt 0", fire, fire, fire, fire, () => _main.random = 5, "wait 0.5",
			() => _mangto_life.h_add_life = true, "touch 100 50", "wait 2.5", fire, fire, "wait 11");
		for (int life = 4; life >= 2; life--)
			Assert.True(s.At($"life texture life_img0{life}") > 0);
		Assert.Equal(6, s.Count("mangto animation mangto_damage2"));
		Assert.Equal(6, s.Count("sound sound mangto_damage volume 1"));
		Assert.True(s.At("life texture life_img01_1") > s.At("life texture life_img01_0"));
		Assert.Equal(4, s.At("mangto animation mangto_event"));
		Assert.Equal(4, s.At("sound sound mangto_event volume 1"));
		// h_add_life is raised at 4.5 s, and the heart and the life_img02 texture both follow
		// within 0.1 s.
		Assert.InRange(s.At("heart_add texture heart_add"), 4.5, 4.6);
		Assert.InRange(s.At("life texture life_img02", 4.5), 4.5, 4.6);
		// The last shot is at 7.5 s, so the run's end at 19 s leaves room for the 10 s to the game
		// over scene.
		double end = s.At("life texture life_img00");
		Assert.Equal(end, s.At("mangto animation mangto_die"));
		Assert.Equal(end, s.At("sound sound m_dead volume 1"));
		Assert.Equal(end, s.At("life timescale 0.3"));
		Assert.Equal(end + 0.03, s.At("Main Camera animation dead_cam"), 2);
		Assert.Equal(end + 10, s.At("engine scene game_over"), 1);
		// At 1 life a wolf's attack and a shot cost a life each between two looks at the lives.
		var twice = Session.Play("game", "tilt -0.4", "wait 2", "tilt 0", () => _mangto_life.mang_life = 2, "touch 860 50", "wait 21.37",
			"touch 860 50", "wait 11");
		Assert.InRange(twice.At("mangto animation mangto_damage2", 3) - twice.At("mangto animation mangto_damage", 3), 0.02, 0.05);
		Assert.True(twice.At("engine scene game_over") > 0);
	}

	[Fact]
	public void Game_over_celebrates_only_a_new_best_score()
	{
		// Each play resets the scripts' statics first, so the total set here does not carry into
		// the next run.
		var best = Session.Play("game_over", () => _times.total_count = 100000, "wait 0.1");
		Assert.Equal(0, best.At("new_recorder animation new_recorder"));
		Assert.Equal(0, best.At("new_recorder animation new_recorder2"));
		var lower = Session.Play("game_over", () => _times.total_count = 99999, "wait 0.1");
		Assert.Equal(-1, lower.At("new_recorder animation new_recorder"));
	}

	[Fact]
	public void Sound_effects_play_once_each_and_silently_while_sound_is_off()
	{
		string[] clips = { "s_boy", "s_fire", "s_target", "w_dead", "w_dead2", "g_fire", "g_reload", "mangto_attack", "mangto_damage",
			"o_dead", "o_muck", "r_dead", "woo_dead", "woo_dead2", "m_dead", "level_sound" };
		// All sixteen flags are raised in one lambda at 0.1 s; at 0.6 s, sound is turned off and
		// gun_fire is raised again.
		var s = Session.Play("game", "wait 0.1", () =>
		{
			_sound.boy_in = _sound.start_fire = _sound.target_in = _sound.wolf_dead = _sound.wolf_dead2 = _sound.gun_fire = true;
			_sound.gun_reload = _sound.mang_attack = _sound.mang_damage = _sound.ozing_dead = _sound.muck = _sound.ruck_dead = true;
			_sound.woosan_dead = _sound.woosan_dead2 = _sound.mang_dead = _sound.level_up = true;
		}, "wait 0.5", () => { _game_setting._sound_on = false; _sound.gun_fire = true; }, "wait 0.1");
		foreach (string clip in clips)
			Assert.Equal(0.1, s.At($"sound sound {clip} volume 1"));
		// s_boy appears once across the whole run although its flag was raised, not once per
		// frame.
		Assert.Equal(1, s.Count("sound sound s_boy volume 1"));
		// With sound off, the clip is still written, at volume 0.
		Assert.Equal(0.6, s.At("sound sound g_fire volume 0"));
		Assert.Equal(0.6, s.At("bg_music volume 0", 0.1));
		var boy = Session.PlayWithoutOpening("game", () => _BG_music2.boy_bg_on = true, "wait 0.1");
		Assert.Equal(0, boy.At("bg_music2 sound bg_boy volume 1"));
		Assert.True(Session.Find<_BG_music2>().audio.loop);
	}

	[Fact]
	public void Shots_fall_or_fly_until_they_meet_something_and_the_box_drops()
	{
		Vector3 fallen = new Vector3();
		var s = Session.Play("game", "wait 0.1", "touch 860 50", "wait 0.3",
			() => fallen = Engine.Objects.Find(o => o.name == "tan(Clone)").transform.position, "wait 2");
		// Read 0.3 s after the shot at 0.1 s: below y 0 and beyond z 1, so the shot fell while
		// flying forward.
		Assert.True(fallen.y < 0 && fallen.z > 1);
		// The stub starts gravity at -9.81, so -1.5 here was set during the game scene.
		Assert.Equal(-1.5f, Physics.gravity.y);
		Assert.InRange(s.At("tan(Clone) destroyed"), 1, 2);
		s = Session.Play("game", "wait 0.1", () => _guns_pc.san_tans = true, "key S", "wait 2");
		Assert.Equal(0.1, s.At("santan(Clone) spawn 0 0 0"));
		Assert.Equal(0f, Physics.gravity.y);
		Assert.InRange(s.At("santan(Clone) destroyed"), 0.8, 1.2);
		bool early = true, late = false;
		// A count of 500 and prefab_random 3 at 0.1 s make a box at 0.13 s; box_destroy is read at
		// 4.1 s (false) and 6.1 s (true), and the particle flag raised at 6.1 s runs for 0.5 s.
		s = Session.Play("game", "wait 0.1", () => { _times.count = 500; _main.prefab_random = 3; }, "wait 4",
			() => early = _start_santan_box.box_destroy, "wait 2", () => late = _start_santan_box.box_destroy,
			() => _Paticle_box.box_paticle_on = true, "wait 1");
		Assert.Equal(0.13, s.At("box(Clone) spawn -8 3 5"));
		Assert.InRange(s.At("box(Clone) destroyed"), 0.5, 3.1);
		Assert.False(early);
		Assert.True(late);
		Assert.Equal(6.1, s.At("paticle_box emit on"));
		Assert.Equal(6.6, s.At("paticle_box emit off"));
	}

	[Fact]
	public void Pc_pointer_follows_the_mouse_until_play_starts()
	{
		// Label y is 640 minus mouse y: 200 gives 440 and 520 gives 120; 300 200 lies outside the
		// area and 480 520 inside it.
		var s = Session.PlayWithoutOpening("game", () => _mouse_area.mouse_event = true, "mouse 300 200", "wait 0.1", "mouse 480 520", "wait 0.5",
			() => _Camera.game_start = true, "wait 0.1", () => _mouse_area.target_destroy = true, "wait 0.1");
		Assert.Equal(0, s.At("mouse_pointer label mouse_out 300 440"));
		Assert.Equal(0.1, s.At("mouse_pointer label mouse_in 480 120"));
		// s_target plays once even though the pointer stays inside the area for 0.5 s.
		Assert.Equal(1, s.Count("sound sound s_target volume 1"));
		// game_start at 0.6 s blanks the pointer, and target_destroy at 0.7 s removes the area.
		Assert.Equal(0.6, s.At("mouse_pointer texture nulls"));
		Assert.Equal(0.7, s.At("mouse_area destroyed"));
	}

	[Fact]
	public void Other_displays_follow_their_flags()
	{
		float gap = 0;
		// game_start at 0.1 s shows the gun in that frame; gap is read at 0.6 s after panning
		// left, and the three flags are raised at the same time.
		var s = Session.PlayWithoutOpening("game", "wait 0.1", () => _Camera.game_start = true, "tilt -0.4", "wait 0.5",
			() => gap = CameraX - Session.Find<_gun_hidden>().transform.position.x,
			() => { _guns.san_tans = true; _ink.muck_fire = true; HSController.test = true; }, "wait 4");
		Assert.Equal(0, s.At("gun hidden"));
		Assert.Equal(0.1, s.At("gun shown"));
		Assert.InRange(gap, 0.1, 3);
		Assert.True(s.At("san_tan_view texture san_tan_on_0", 0.6) > 0 && s.At("san_tan_view texture san_tan_on_1", 0.6) > 0);
		Assert.Equal(0.6, s.At("ink texture img01"));
		Assert.Equal(0.6, s.At("ink alpha 0.0"));
		// The ink reaches 0.5 about a second after it appears and 0 again about three seconds
		// after; from 0.7 skips the first 0 at 0.6.
		Assert.InRange(s.At("ink alpha 0.5"), 1.5, 1.7);
		Assert.InRange(s.At("ink alpha 0.0", 0.7), 3.5, 3.7);
		Assert.Equal(0.6, s.At("txt2 text True"));
		Assert.Equal(0.13, s.At("wolf(Clone) texture material1"));
		// Find returns the first object holding the component.
		Assert.Equal(WrapMode.Loop, Session.Find<_BG>().animation.wrapMode);
		Assert.Equal(WrapMode.Loop, Session.Find<_pul_ani>().animation.wrapMode);
	}
}
