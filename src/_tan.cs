	/*
	 * Destroys its object on the first collision, and for as long as it exists it sets the global
	 * physics gravity for every rigidbody to one unit downward each frame.
	 */
	using UnityEngine;

	[System.Serializable]
	public class _tan : MonoBehaviour
	{
		public _tan()
		{
		}

		public virtual void Update()
		{
			UnityEngine.Physics.gravity = new Vector3(0.00F, -1.00F, 0.00F);
		}

		public virtual void OnCollisionEnter(Collision collision)
		{
			if (collision != null)
			{
				UnityEngine.Object.Destroy(gameObject);
			}
		}

		public virtual void Main()
		{
		}
	}
