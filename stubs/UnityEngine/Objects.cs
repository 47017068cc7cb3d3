// A plain stand-in of the Unity engine's objects, components and coroutines: only what the game's
// scripts and the frame loop call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		public static implicit operator bool(Object o) => o != null && !o.destroyed;

		// Clones the original's object with a copy of each component; returns the clone's object of the
		// original's type.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			var clone = new GameObject(source.name + "(Clone)") { tag = source.tag };
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			foreach (Component c in source.components.Where(c => !(c is Transform)))
			{
				// MemberwiseClone copies fields shallowly, so an array or list field stays shared
				// with the original; Unity gives the clone its own copies of serialized arrays.
				var copy = (Component)c.MemberwiseClone();
				copy.gameObject = clone;
				clone.components.Add(copy);
			}
			foreach (Component c in clone.components)
				foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				{
					if (f.GetValue(c) is Component own && own.gameObject == source)
						f.SetValue(c, clone.components[source.components.IndexOf(own)]);
					else if (f.GetValue(c) == source)
						f.SetValue(c, clone);
				}
			Engine.Objects.Add(clone);
			Engine.Show(clone, $"spawn {Engine.F(position.x)} {Engine.F(position.y)} {Engine.F(position.z)}");
			foreach (Component c in clone.components.ToArray())
				Engine.Send(c, "Main");
			return original is GameObject ? clone : clone.components[source.components.IndexOf((Component)original)];
		}

		public static void Destroy(Object obj) => Engine.doomed.Add(obj);
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		internal readonly List<Component> components = new List<Component>();

		/// <summary>
		/// A new object here is not in the scene: it gets no messages until added to
		/// Engine.Objects, whereas Unity's new GameObject is live in the active scene at once.
		/// </summary>
		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
		}

		public Transform transform => (Transform)components[0];

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type type)
		{
			// No message is sent to the new component; Unity calls a new MonoBehaviour's Awake at
			// once.
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault(c => !c.destroyed);
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform => gameObject.transform;
		public GUITexture guiTexture => gameObject.GetComponent<GUITexture>();
		public GUIText guiText => gameObject.GetComponent<GUIText>();
		public AudioSource audio => gameObject.GetComponent<AudioSource>();
		public Animation animation => gameObject.GetComponent<Animation>();
		public Collider collider => gameObject.GetComponent<Collider>();
		public Rigidbody rigidbody => gameObject.GetComponent<Rigidbody>();
		public Renderer renderer => gameObject.GetComponent<Renderer>();
		public Light light => gameObject.GetComponent<Light>();
		public ParticleEmitter particleEmitter => gameObject.GetComponent<ParticleEmitter>();
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var c = new Coroutine { routine = routine, owner = this };
			Engine.routines.Add(c);
			c.Step();
			return c;
		}

		public Coroutine StartCoroutine_Auto(IEnumerator routine) => StartCoroutine(routine);
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public void Translate(Vector3 v) => position += rotation * v;

		public void Translate(float x, float y, float z) => Translate(new Vector3(x, y, z));

		public void Rotate(float x, float y, float z) => rotation = rotation * Quaternion.Euler(x, y, z);
	}

	public sealed class Coroutine
	{
		internal IEnumerator routine;
		internal MonoBehaviour owner;
		internal bool done;
		object wait;
		double until;
		int frame;

		internal bool Ready => wait switch
		{
			WaitForSeconds _ => Engine.time >= until - 1e-6,
			Coroutine inner => inner.done,
			_ => Engine.frame > frame,
		};

		internal void Step()
		{
			GameObject caller = Engine.current;
			Engine.current = owner.gameObject;
			try
			{
				done = !routine.MoveNext();
				wait = done ? null : routine.Current;
				frame = Engine.frame;
				if (wait is WaitForSeconds w) until = Engine.time + w.seconds;
			}
			finally { Engine.current = caller; }
		}
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}
