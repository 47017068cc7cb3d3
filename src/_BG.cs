/*
 * Keeps the attached animation looping by resetting its wrap mode every frame.
 */
using UnityEngine;

[System.Serializable]
public class _BG : MonoBehaviour
{
	
	public virtual void Update () {
		animation.wrapMode = WrapMode.Loop;
	}
	public virtual void Main () {
	}
}
