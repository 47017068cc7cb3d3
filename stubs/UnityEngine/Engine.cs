// A plain stand-in of the Unity engine's frame loop: it reads the device from a TextReader, runs the
// scene's scripts 30 frames a second and writes a screen line to a TextWriter for each change.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public static class Engine
	{
		public const int FramesPerSecond = 30;
		public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
		public static readonly List<GameObject> Objects = new List<GameObject>();
		public static TextWriter Out = Console.Out;
		internal static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;
		internal static List<Coroutine> routines = new List<Coroutine>();
		internal static List<Object> doomed = new List<Object>();
		internal static GameObject current;
		internal static double time, unscaled;
		internal static int frame;
		internal static string nextScene;
		internal static bool quit;
		static Collider hovered;

		internal static string F(float v) => Math.Round(v, 2).ToString("0.##", Invariant);

		internal static string Rgb(Color c) => $"{F(c.r)} {F(c.g)} {F(c.b)}";

		internal static void Show(GameObject go, string text) =>
			Out.WriteLine($"{unscaled.ToString("0.00", Invariant)} {go?.name ?? "engine"} {text}");

		internal static void Change(GameObject go, string now, string before)
		{
			if (now != before) Show(go, now);
		}

		internal static IEnumerable<T> All<T>() where T : Component =>
			Objects.Where(o => !o.destroyed).SelectMany(o => o.components.OfType<T>().Where(c => !c.destroyed));

		internal static T Find<T>() where T : Component => All<T>().FirstOrDefault();

		// Calls the component's message of that name, whatever its access; one that returns an
		// IEnumerator runs as a coroutine.
		internal static void Send(Component c, string message, params object[] args)
		{
			MethodInfo m = c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null || c.destroyed || c.gameObject.destroyed) return;
			GameObject caller = current;
			current = c.gameObject;
			try
			{
				if (m.Invoke(c, m.GetParameters().Length == 0 ? null : args) is System.Collections.IEnumerator e)
					((MonoBehaviour)c).StartCoroutine(e);
			}
			catch (TargetInvocationException x)
			{
				ExceptionDispatchInfo.Capture(x.InnerException).Throw();
			}
			finally { current = caller; }
		}

		internal static void Send(GameObject go, string message, params object[] args)
		{
			foreach (Component c in go.components.ToArray()) Send(c, message, args);
		}

		static void Broadcast(string message)
		{
			foreach (MonoBehaviour c in All<MonoBehaviour>().ToArray()) Send(c, message);
		}

		// Builds the named scene; its objects' Main runs at once.
		static void Load(string scene)
		{
			foreach (GameObject go in Objects) go.destroyed = true;
			Objects.Clear();
			routines.Clear();
			Scenes[scene]();
			Show(current, "scene " + scene);
			Broadcast("Main");
		}

		// Plays the device lines from the named scene on until the input ends or the game quits.
		public static void Run(TextReader device, TextWriter screen, string scene)
		{
			Out = screen;
			quit = false;
			nextScene = null;
			time = unscaled = frame = 0;
			Time.scale = 1;
			Random.random = new System.Random(1);
			Input.Reset();
			Load(scene);
			for (string line; !quit && (line = device.ReadLine()) != null;)
			{
				string[] word = line.Split('#')[0].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
				if (word.Length == 0) continue;
				float a = word[0] == "key" ? 0 : float.Parse(word[1], Invariant);
				float b = word.Length > 2 ? float.Parse(word[2], Invariant) : 0;
				switch (word[0])
				{
					case "wait":
						for (int n = (int)Math.Round(a * FramesPerSecond); n > 0 && !quit; n--) Frame();
						break;
					case "touch": Input.began.Add(new Vector2(a, b)); break;
					case "key": Input.keysNext.Add((KeyCode)Enum.Parse(typeof(KeyCode), word[1])); break;
					case "tilt": Input.acceleration = new Vector3(0, a, 0); break;
					case "mouse": Input.mouseNext = new Vector3(a, b, 0); break;
					case "click": Input.mouseNext = new Vector3(a, b, 0); Input.clickNext = true; break;
					default: throw new InvalidDataException("unknown device line: " + line);
				}
			}
		}

		static void Frame()
		{
			if (frame > 0)
			{
				time += Time.deltaTime;
				unscaled += 1.0 / FramesPerSecond;
			}
			frame++;
			Input.Next();
			foreach (MonoBehaviour c in All<MonoBehaviour>().Where(c => !c.started).ToArray())
			{
				c.started = true;
				Send(c, "Start");
			}
			Physics.Step();
			Collider under = Physics.UnderMouse();
			if (hovered && hovered != under) Send(hovered.gameObject, "OnMouseExit");
			if (under) Send(under.gameObject, "OnMouseOver");
			hovered = under;
			Broadcast("Update");
			foreach (Coroutine c in routines.ToArray())
			{
				if (!c.owner || !c.owner.gameObject) c.done = true;
				else if (!c.done && c.Ready) c.Step();
			}
			routines.RemoveAll(c => c.done);
			Broadcast("LateUpdate");
			GUI.Begin();
			Broadcast("OnGUI");
			GUI.End();
			foreach (Object o in doomed.ToArray())
			{
				if (o.destroyed) continue;
				o.destroyed = true;
				if (o is GameObject go)
				{
					Objects.Remove(go);
					Show(go, "destroyed");
				}
			}
			doomed.Clear();
			if (nextScene != null)
			{
				string scene = nextScene;
				nextScene = null;
				Load(scene);
			}
		}
	}

	public static class Time
	{
		internal static float scale = 1;

		public static float time => (float)Engine.time;
		/// <summary>
		/// A frame always lasts a thirtieth of a second scaled by timeScale; Unity's deltaTime
		/// follows the real time each frame took.
		/// </summary>
		public static float deltaTime => scale / Engine.FramesPerSecond;

		public static float timeScale
		{
			get => scale;
			set { Engine.Change(Engine.current, "timescale " + Engine.F(value), "timescale " + Engine.F(scale)); scale = value; }
		}
	}

	public static class Application
	{
		public static void LoadLevel(string name) => Engine.nextScene = name;

		public static void Quit()
		{
			Engine.Show(Engine.current, "quit");
			Engine.quit = true;
		}
	}

	public static class Screen
	{
		/// <summary>
		/// The screen is fixed at 960 by 640 here; Unity reports the device's actual resolution.
		/// </summary>
		public static int width => 960;
		public static int height => 640;
		public static bool showCursor;
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Values live only in memory and are gone when the process ends; Unity's PlayerPrefs keeps
		/// them on disk between runs.
		/// </summary>
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) => ints.TryGetValue(key, out int v) ? v : 0;

		public static void SetInt(string key, int value) => ints[key] = value;
	}

	public enum iPhoneMovieControlMode { CancelOnTouch }

	public static class iPhoneSettings
	{
		public static bool screenCanDarken;
	}

	public static class iPhoneUtils
	{
		public static void Vibrate() => Engine.Show(Engine.current, "vibrate");

		/// <summary>
		/// No movie plays in this stub, only a screen line is written, and bgColor and controlMode
		/// are ignored; Unity's PlayMovie shows the movie full screen.
		/// </summary>
		public static void PlayMovie(string path, Color bgColor, iPhoneMovieControlMode controlMode) => Engine.Show(Engine.current, "movie " + path);
	}
}
