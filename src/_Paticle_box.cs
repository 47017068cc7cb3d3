/*
 * The static box_paticle_on flag turns emission on for minEnergy / 2 seconds, after which the flag
 * and emission reset. A minEnergy of 0.4 gives a 0.2 s burst. Update starts one coroutine per
 * frame until the first wait finishes.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class _Paticle_box : MonoBehaviour
{
	public static bool box_paticle_on;

	static _Paticle_box()
	{
	}

	public virtual void Start()
	{
		this.particleEmitter.emit = false;
	}

	public virtual void Update()
	{
		if (_Paticle_box.box_paticle_on)
		{
			this.StartCoroutine_Auto(this.paticle());
		}
		else
		{
			this.particleEmitter.emit = false;
		}
	}

	public virtual IEnumerator paticle()
	{
		if (_Paticle_box.box_paticle_on)
		{
			this.particleEmitter.emit = true;
			yield return new WaitForSeconds(this.particleEmitter.minEnergy / 2);
			_Paticle_box.box_paticle_on = false;
			this.particleEmitter.emit = false;
		}
		yield break;
	}

	public virtual void Main()
	{
	}
}
