/*
 * Plays button sounds on request: other scripts set a static flag, and Update clears it and plays
 * the matching clip once.
 */
using UnityEngine;

[System.Serializable]
public class _Setting_Sound : MonoBehaviour
{
	public static bool bu01_sound; 
	public AudioClip s_b01; 
	public static bool bu02_sound; 
	public AudioClip s_b02; 
	
	public virtual void Update () {
		// The flag is cleared before the clip plays, so each request gives one sound.
		if (bu01_sound) {
			bu01_sound = false;
			bu01_play();
		}
		if (bu02_sound) {
			bu02_sound = false;
			bu02_play();
		}
	}
	
	public virtual void bu01_play () {
		audio.PlayOneShot(s_b01);
	}
	
	public virtual void bu02_play () {
		audio.PlayOneShot(s_b02);
	}
	public virtual void Main () {
	}
}
