/*
 * Plays the logo movie over black, skippable by touch, then loads the intro scene.
 */
using UnityEngine;

[System.Serializable]
public class _Logo : MonoBehaviour
{
	
	public virtual void Start () {
		iPhoneUtils.PlayMovie("logo.mp4", Color.black, iPhoneMovieControlMode.CancelOnTouch);
		Application.LoadLevel("intro");
	}
	public virtual void Main () {
	}
}
