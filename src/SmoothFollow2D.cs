/*
 * Eases this object's x and y toward the target's position every frame with Mathf.SmoothDamp, so
 * it trails the target and settles over about smoothTime seconds. Each axis keeps its own
 * component of velocity from frame to frame, and z is never changed.
 */
using System;
using UnityEngine;

[Serializable]
public class SmoothFollow2D : MonoBehaviour
{
	public Transform target;
	public float smoothTime = 0.3f;

	private Transform thisTransform;
	private Vector2 velocity;

	public virtual void Start()
	{
		this.thisTransform = base.transform;
	}

	public virtual void Update()
	{
		float x = Mathf.SmoothDamp(this.thisTransform.position.x, this.target.position.x, ref this.velocity.x, this.smoothTime);
		Vector3 position = this.thisTransform.position;
		position.x = x;
		this.thisTransform.position = position;
		// The position is read again after the x write, so the y step keeps the new x.
		float y = Mathf.SmoothDamp(this.thisTransform.position.y, this.target.position.y, ref this.velocity.y, this.smoothTime);
		position = this.thisTransform.position;
		position.y = y;
		this.thisTransform.position = position;
	}

	public virtual void Main()
	{
	}
}
