/*
 * Plays the title_bg animation on this object when it starts.
 */
using UnityEngine;

[System.Serializable]
public class _title_bg : MonoBehaviour
{
	
	public virtual void Start () {
		animation.Play("title_bg");
	}
	public virtual void Main () {
	}
}
