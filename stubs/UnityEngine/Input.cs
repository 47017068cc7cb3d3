// A plain stand-in of the Unity engine's input and immediate GUI: the device lines become touches,
// keys, tilt and mouse on the next frame; windows, buttons and labels are written as screen lines.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum KeyCode { A, I, S, Escape, Menu }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	public static class Input
	{
		internal static List<Vector2> began = new List<Vector2>();
		internal static List<KeyCode> keysNext = new List<KeyCode>();
		internal static Vector3? mouseNext;
		internal static bool clickNext, click;
		static List<KeyCode> down = new List<KeyCode>(), up = new List<KeyCode>();
		static float mouseX;

		public static Touch[] touches { get; private set; } = new Touch[0];
		public static int touchCount => touches.Length;
		public static Vector3 acceleration;
		public static Vector3 mousePosition;

		public static Touch GetTouch(int index) => touches[index];

		public static bool GetKeyDown(KeyCode key) => down.Contains(key);

		public static bool GetKeyUp(KeyCode key) => up.Contains(key);

		public static float GetAxis(string axisName) => axisName == "Mouse X" ? mouseX : 0;

		// Takes what the device gave since the last frame: a tap begins now and ends on the next frame.
		internal static void Next()
		{
			touches = touches.Where(t => t.phase == TouchPhase.Began)
				.Select(t => new Touch { phase = TouchPhase.Ended, position = t.position })
				.Concat(began.Select(p => new Touch { phase = TouchPhase.Began, position = p })).ToArray();
			began.Clear();
			up = down;
			down = keysNext;
			keysNext = new List<KeyCode>();
			mouseX = mouseNext.HasValue ? (mouseNext.Value.x - mousePosition.x) / 10 : 0;
			mousePosition = mouseNext ?? mousePosition;
			mouseNext = null;
			click = clickNext;
			clickNext = false;
		}

		internal static void Reset()
		{
			touches = new Touch[0];
			down.Clear();
			up.Clear();
			acceleration = mousePosition = new Vector3();
		}
	}

	public class GUIStyle
	{
		public static implicit operator GUIStyle(string name) => new GUIStyle();
	}

	public static class GUI
	{
		public delegate void WindowFunction(int id);

		static Dictionary<GameObject, string> windows = new Dictionary<GameObject, string>(), drawn;
		static readonly Dictionary<GameObject, string> labels = new Dictionary<GameObject, string>();
		static Vector2 origin;

		internal static void Begin() => drawn = new Dictionary<GameObject, string>();

		internal static void End()
		{
			foreach (GameObject go in windows.Keys.Where(go => !drawn.ContainsKey(go) && go))
				Engine.Show(go, "window closed");
			windows = drawn;
			Input.click = false;
		}

		public static Rect Window(int id, Rect clientRect, WindowFunction func, Texture image, GUIStyle style)
		{
			GameObject go = Engine.current;
			windows.TryGetValue(go, out string before);
			Engine.Change(go, "window " + image.name, before);
			drawn[go] = "window " + image.name;
			origin = new Vector2(clientRect.x, clientRect.y);
			func(id);
			origin = new Vector2();
			return clientRect;
		}

		// True on the frame of a click inside the rect, y down from the top; the first button that
		// holds the click takes it.
		public static bool Button(Rect position, Texture image, GUIStyle style)
		{
			var p = new Vector3(Input.mousePosition.x - origin.x, Screen.height - Input.mousePosition.y - origin.y, 0);
			if (!Input.click || !position.Contains(p)) return false;
			Input.click = false;
			return true;
		}

		public static void Label(Rect position, Texture image)
		{
			GameObject go = Engine.current;
			string now = $"label {image.name} {Engine.F(position.x)} {Engine.F(position.y)}";
			labels.TryGetValue(go, out string before);
			Engine.Change(go, now, before);
			labels[go] = now;
		}
	}
}
