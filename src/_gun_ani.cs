/*
 * While _Camera.game_start is true, a raised fire_on flag plays gun_fire once and is consumed.
 * Otherwise the gun blends to gun_reload while _guns.tan_loads is set, or to gun_idle when it is
 * not.
 */
using System;
using UnityEngine;

[Serializable]
public class _gun_ani : MonoBehaviour
{
	public static bool fire_on;
	public bool tan_reload;

	static _gun_ani()
	{
	}

	public virtual void Update()
	{
		bool game_start = _Camera.game_start;
		bool tan_loads = _guns.tan_loads;
		if (game_start)
		{
			if (_gun_ani.fire_on)
			{
				_gun_ani.fire_on = false;
				this.animation.Play("gun_fire");
			}
			else
			{
				if (tan_loads)
				{
					this.animation.CrossFade("gun_reload");
				}
				else
				{
					this.animation.CrossFade("gun_idle");
				}
			}
		}
	}

	public virtual void Main()
	{
		// Clips loop by default, fire and reload play once, idle sits on layer -1, and then every
		// clip is stopped.
		this.animation.wrapMode = WrapMode.Loop;
		this.animation["gun_idle"].layer = -1;
		this.animation["gun_fire"].wrapMode = WrapMode.Once;
		this.animation["gun_reload"].wrapMode = WrapMode.Once;
		this.animation.Stop();
	}
}
