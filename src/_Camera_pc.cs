/*
 * Pans the camera with horizontal mouse movement while game_start is set, which Start turns on,
 * and pulls x back into -5.2 to 10.4 when it strays. Setting mangto_cam_pos plays dead_cam once
 * but leaves game_start on.
 */
using System;
using UnityEngine;

[Serializable]
public class _Camera_pc : MonoBehaviour
{
	public static bool game_start;

	public float Speed_x = 0.1f;

	public float Speed_y = 0.1f;

	public static bool mangto_cam_pos;
	public static float x_pos;
	public float y_pos;
	public GameObject other;

	public bool dead_cam_ani;

	static _Camera_pc()
	{
		_Camera_pc.game_start = false;
		_Camera_pc.mangto_cam_pos = false;
		_Camera_pc.x_pos = 0;
	}

	public virtual void Start()
	{
		_Camera_pc.game_start = true;
	}

	public virtual void Update()
	{
		if (_Camera_pc.mangto_cam_pos)
		{
			if (!this.dead_cam_ani)
			{
				this.dead_cam_ani = true;
				this.dead_cam();
			}
		}
		if (!_Camera_pc.game_start)
		{
			return;
		}
		float axis = Input.GetAxis("Mouse X");
		float step = this.Speed_x * axis;
		_Camera_pc.x_pos = this.transform.position.x;
		// x_pos is taken before the move, so the clamp acts on the next frame.
		if (_Camera_pc.x_pos >= -5.2f && _Camera_pc.x_pos <= 10.4f)
		{
			this.transform.Translate(step, 0, 0);
		}
		else if (_Camera_pc.x_pos < -5.2f)
		{
			Vector3 position = this.transform.position;
			position.x = -5.2f;
			this.transform.position = position;
		}
		else if (_Camera_pc.x_pos > 10.4f)
		{
			Vector3 position2 = this.transform.position;
			position2.x = 10.4f;
			this.transform.position = position2;
		}
	}

	public virtual void dead_cam()
	{
		this.animation.Play("dead_cam");
	}

	public virtual void Main()
	{
	}
}
