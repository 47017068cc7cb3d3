/*
 * Pans the camera sideways by device tilt while the game runs and no settings screen is open. It
 * keeps x between -6 and 10.5 and vibrates at either edge. Raising the static mangto_cam_pos ends
 * the game and plays dead_cam once.
 */
using System;
using UnityEngine;

[Serializable]
public class _Camera : MonoBehaviour
{
	public float turnSpeed = 0.5f;
	public static bool game_start;
	public static bool mangto_cam_pos;
	public static float x_pos;
	public float y_pos;
	public bool dead_cam_ani;

	static _Camera()
	{
	}

	public virtual void Start()
	{
		this.dead_cam_ani = false;
		_Camera.game_start = false;
		_Camera.mangto_cam_pos = false;
	}

	public virtual void Update()
	{
		bool setting_on = _game_setting.setting_on;
		if (_Camera.mangto_cam_pos)
		{
			if (!this.dead_cam_ani)
			{
				_Camera.game_start = false;
				this.dead_cam_ani = true;
				this.dead_cam();
			}
		}
		if (_Camera.game_start && !setting_on && !_Camera.mangto_cam_pos)
		{
			this.y_pos = this.transform.position.y;
			_Camera.x_pos = this.transform.position.x;
			// Acceleration is negated, so a device y of 0.4 with turnSpeed 0.5 translates by -0.2
			// in local x.
			Vector3 acceleration = -Input.acceleration;
			if (_Camera.x_pos > -6 && _Camera.x_pos < 10.5f)
			{
				float step = acceleration.y * this.turnSpeed;
				this.transform.Translate(step, 0, 0);
			}
			// x_pos is taken before the move, so an overshoot is caught on the next frame and x is
			// put just inside the range, which lets the move check pass again.
			if (_Camera.x_pos <= -6)
			{
				Vector3 position = this.transform.position;
				position.x = -5.99f;
				this.transform.position = position;
				iPhoneUtils.Vibrate();
			}
			if (_Camera.x_pos >= 10.5f)
			{
				Vector3 position2 = this.transform.position;
				position2.x = 10.499f;
				this.transform.position = position2;
				iPhoneUtils.Vibrate();
			}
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
