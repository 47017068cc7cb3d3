/*
 * Plays the title_copyright animation when the object starts.
 */
using UnityEngine;

[System.Serializable]
public class _copy_light : MonoBehaviour
{
	
	public virtual void Start () {
		animation.Play("title_copyright");
	}
	public virtual void Main () {
	}
}
