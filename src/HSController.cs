/*
 * The option flag that _txt2 shows.
 */
using System;
using UnityEngine;

[Serializable]
public class HSController : MonoBehaviour
{
	public static bool test;
}
