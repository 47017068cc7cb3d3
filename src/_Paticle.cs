/*
 * Plays a short burst when another script sets the static paticle_on flag. Emission runs for half
 * the emitter's minEnergy, then the flag and emission are cleared.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class _Paticle : MonoBehaviour
{
	public static bool paticle_on;

	static _Paticle()
	{
	}

	public virtual void Start()
	{
		this.particleEmitter.emit = false;
	}

	public virtual void Update()
	{
		if (_Paticle.paticle_on)
		{
			// While the flag stays up, a new coroutine starts every frame, and each one clears the
			// flag when its wait ends.
			this.StartCoroutine_Auto(this.paticle());
		}
		else
		{
			this.particleEmitter.emit = false;
		}
	}

	public virtual IEnumerator paticle()
	{
		if (_Paticle.paticle_on)
		{
			this.particleEmitter.emit = true;
			yield return new WaitForSeconds(this.particleEmitter.minEnergy / 2);
			_Paticle.paticle_on = false;
			this.particleEmitter.emit = false;
		}
		yield break;
	}

	public virtual void Main()
	{
	}
}
