/*
 * Loops the title music and mutes or unmutes it every frame according to the shared _sound_on
 * flag.
 */
using UnityEngine;

[System.Serializable]
public class title_bg_sound : MonoBehaviour
{
	public AudioClip title_bg; 
	
	public virtual void Start () {
		// Resets time in case a settings window left it at zero before this scene was loaded.
		Time.timeScale = 1;
		audio.loop = true;
		audio.clip = title_bg;
		audio.Play();
	}
	
	public virtual void Update () {
		if (_game_setting._sound_on) {
			audio.volume = 1;
		} else {
			audio.volume = 0;
		}
	}
	public virtual void Main () {
	}
}
