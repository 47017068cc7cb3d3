/*
 * Swaps the renderer's material for material1 once on Start, and Update does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class _Wolf_texture : MonoBehaviour
{
	public Material material1;

	public virtual void Start()
	{
		this.renderer.material = this.material1;
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
