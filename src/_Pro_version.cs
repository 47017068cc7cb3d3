/*
 * After waiting times seconds, the attached GUIText shows txt. Every frame its material colour is
 * set from R, G and B with full alpha, which is red by default.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class _Pro_version : MonoBehaviour
{
	public string txt = string.Empty;
	public float times = 0.5f;
	public float R = 1;
	public float G;
	public float B;

	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(this.times);
		this.guiText.text = RuntimeServices.op_Addition(string.Empty, this.txt);
		yield break;
	}

	public virtual void Update()
	{
		this.guiText.material.color = new Color(this.R, this.G, this.B, 1);
	}

	public virtual void Main()
	{
	}
}
