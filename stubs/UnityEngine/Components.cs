// A plain stand-in of the Unity engine's components and assets: they hold their data and write a
// screen line for each change a player would see or hear.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum WrapMode { Once, Loop }

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class AudioClip : Object
	{
	}

	public class GUISkin : Object
	{
	}

	public class Material : Object
	{
		internal GameObject owner;
		Texture texture;
		Color tint = Color.white;

		// Each object draws with its own copy, as the engine's renderer.material does.
		internal static Material Own(ref Material material, GameObject owner)
		{
			if (material == null || material.owner != owner)
				material = new Material { name = material?.name ?? "material", texture = material?.texture, tint = material?.tint ?? Color.white, owner = owner };
			return material;
		}

		public Texture mainTexture
		{
			get => texture;
			set { Engine.Change(owner, "texture " + value?.name, "texture " + texture?.name); texture = value; }
		}

		public Color color
		{
			get => tint;
			set { Engine.Change(owner, "color " + Engine.Rgb(value), "color " + Engine.Rgb(tint)); tint = value; }
		}
	}

	public class GUITexture : Component
	{
		Texture image;
		Color tint = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public Rect pixelInset;

		public Texture texture
		{
			get => image;
			set { Engine.Change(gameObject, "texture " + value?.name, "texture " + image?.name); image = value; }
		}

		public Color color
		{
			get => tint;
			set { Engine.Change(gameObject, "alpha " + value.a.ToString("0.0", Engine.Invariant), "alpha " + tint.a.ToString("0.0", Engine.Invariant)); tint = value; }
		}

		public bool HitTest(Vector3 point)
		{
			Vector3 p = transform.position;
			return new Rect(p.x * Screen.width + pixelInset.x, p.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height).Contains(point);
		}
	}

	public class GUIText : Component
	{
		string shown = "";
		Material font;

		public string text
		{
			get => shown;
			set { Engine.Change(gameObject, "text " + value, "text " + shown); shown = value; }
		}

		public Material material => Material.Own(ref font, gameObject);
	}

	public class Renderer : Component
	{
		bool visible = true;
		Material own;

		public bool enabled
		{
			get => visible;
			set { Engine.Change(gameObject, value ? "shown" : "hidden", visible ? "shown" : "hidden"); visible = value; }
		}

		public Material material
		{
			get => Material.Own(ref own, gameObject);
			set
			{
				Engine.Change(gameObject, "texture " + value.name, "texture " + own?.name);
				own = value;
			}
		}
	}

	public class AudioSource : Component
	{
		public AudioClip clip;
		public bool loop;
		float level = 1;

		public float volume
		{
			get => level;
			set { Engine.Change(gameObject, "volume " + Engine.F(value), "volume " + Engine.F(level)); level = value; }
		}

		public void Play() => PlayOneShot(clip);

		public void PlayOneShot(AudioClip sound) => Engine.Show(gameObject, $"sound {sound?.name} volume {Engine.F(level)}");

		/// <summary>
		/// Stop does nothing in this stub, while Unity's AudioSource.Stop halts the clip that is
		/// playing.
		/// </summary>
		public void Stop()
		{
		}
	}

	public class AnimationState
	{
		public int layer;
		public WrapMode wrapMode;
	}

	public class Animation : Component
	{
		public WrapMode wrapMode;
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		string playing;

		/// <summary>
		/// Any clip name gets a state here, made on first use; Unity returns null for a name the
		/// Animation does not hold.
		/// </summary>
		public AnimationState this[string clip] => states.TryGetValue(clip, out var s) ? s : states[clip] = new AnimationState();

		public void Play(string clip)
		{
			playing = clip;
			Engine.Show(gameObject, "animation " + clip);
		}

		public void CrossFade(string clip)
		{
			// CrossFade switches at once with no blend, unlike Unity, which fades the clip in over
			// time.
			if (playing != clip) Play(clip);
		}

		public void Stop() => playing = null;
	}

	public class Light : Component
	{
		Color tint = Color.white;
		float level = 1;

		public Color color
		{
			get => tint;
			set { tint = value; Shine(); }
		}

		public float intensity
		{
			get => level;
			set { level = value; Shine(); }
		}

		string shown;

		void Shine()
		{
			string now = $"light {Engine.Rgb(tint)} {Engine.F(level)}";
			Engine.Change(gameObject, now, shown);
			shown = now;
		}
	}

	public class ParticleEmitter : Component
	{
		public float minEnergy;
		bool on;

		public bool emit
		{
			get => on;
			set { Engine.Change(gameObject, value ? "emit on" : "emit off", on ? "emit on" : "emit off"); on = value; }
		}
	}

	public class Camera : Component
	{
		/// <summary>
		/// The first camera in the scene is returned whatever its tag; Unity's Camera.main takes
		/// the first enabled camera tagged MainCamera.
		/// </summary>
		public static Camera main => Engine.Find<Camera>();

		public Ray ScreenPointToRay(Vector3 p) =>
			new Ray(transform.position + new Vector3((p.x - Screen.width / 2) / 100, (p.y - Screen.height / 2) / 100, 0), Vector3.forward);
	}
}
