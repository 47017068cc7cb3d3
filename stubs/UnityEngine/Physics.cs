// A plain stand-in of the Unity engine's physics: box colliders centred on their objects, rigidbodies
// with a velocity and gravity, contacts reported when two boxes start to overlap, and rays along a box.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Collider : Component
	{
		public bool isTrigger;
		public Vector3 size = new Vector3(1, 1, 1);

		Vector3 Min => transform.position - size * 0.5f;
		Vector3 Max => transform.position + size * 0.5f;

		internal bool Overlaps(Collider o) =>
			Min.x < o.Max.x && o.Min.x < Max.x && Min.y < o.Max.y && o.Min.y < Max.y && Min.z < o.Max.z && o.Min.z < Max.z;

		public bool Raycast(Ray ray, out RaycastHit hit, float distance)
		{
			hit = new RaycastHit();
			float near = 0, far = distance;
			float[] o = { ray.origin.x, ray.origin.y, ray.origin.z }, d = { ray.direction.x, ray.direction.y, ray.direction.z };
			float[] lo = { Min.x, Min.y, Min.z }, hi = { Max.x, Max.y, Max.z };
			for (int i = 0; i < 3; i++)
			{
				if (d[i] == 0)
				{
					if (o[i] < lo[i] || o[i] > hi[i]) return false;
					continue;
				}
				float a = (lo[i] - o[i]) / d[i], b = (hi[i] - o[i]) / d[i];
				near = Math.Max(near, Math.Min(a, b));
				far = Math.Min(far, Math.Max(a, b));
			}
			hit.distance = near;
			return near <= far;
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;

		/// <summary>
		/// Unity's AddForce in its default force mode divides the force by the body's mass; this
		/// stub has no mass and adds force times deltaTime to the velocity directly.
		/// </summary>
		public void AddForce(Vector3 force) => velocity += force * Time.deltaTime;
	}

	public class Collision
	{
		public GameObject gameObject;
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

		// Moves each rigidbody, then sends OnTriggerEnter or OnCollisionEnter for each pair that
		// started to overlap.
		internal static void Step()
		{
			var colliders = Engine.All<Collider>().ToList();
			foreach (Rigidbody body in Engine.All<Rigidbody>())
			{
				body.velocity += gravity * Time.deltaTime;
				body.transform.position += body.velocity * Time.deltaTime;
			}
			var now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
				{
					Collider a = colliders[i], b = colliders[j];
					if ((a.rigidbody || b.rigidbody) && a.gameObject != b.gameObject && a.Overlaps(b)) now.Add((a, b));
				}
			// Only enter messages are sent; Unity also sends stay and exit messages, which this
			// stub never does.
			foreach (var (a, b) in now.Where(p => !touching.Contains(p)).ToList())
			{
				if (a.isTrigger || b.isTrigger)
				{
					Engine.Send(a.gameObject, "OnTriggerEnter", b);
					Engine.Send(b.gameObject, "OnTriggerEnter", a);
				}
				else
				{
					Engine.Send(a.gameObject, "OnCollisionEnter", new Collision { gameObject = b.gameObject });
					Engine.Send(b.gameObject, "OnCollisionEnter", new Collision { gameObject = a.gameObject });
				}
			}
			touching = now;
		}

		internal static Collider UnderMouse()
		{
			Camera camera = Camera.main;
			if (!camera) return null;
			Ray ray = camera.ScreenPointToRay(Input.mousePosition);
			return Engine.All<Collider>().Select(c => (c, hits: c.Raycast(ray, out RaycastHit hit, 1000), hit.distance))
				.Where(x => x.hits).OrderBy(x => x.distance).Select(x => x.c).FirstOrDefault();
		}
	}
}
