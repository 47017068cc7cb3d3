/*
 * Before the game starts, loops bg_boy when the static boy_bg_on flag is set. Once
 * _Camera.game_start is true and the flag is clear, it stops the audio. Every frame it mutes or
 * unmutes from _game_setting._sound_on.
 */
using System;
using UnityEngine;

[Serializable]
public class _BG_music2 : MonoBehaviour
{
	public AudioClip bg_boy;
	public float bg_music_vol = 1;
	public bool sound_on;

	public static bool boy_bg_on;

	static _BG_music2()
	{
	}

	public virtual void Update()
	{
		bool game_start = _Camera.game_start;
		if (game_start == false)
		{
			// sound_on is never reset, so the clip starts at most once.
			if (!this.sound_on)
			{
				if (_BG_music2.boy_bg_on)
				{
					this.sound_on = true;
					this.audio.volume = this.bg_music_vol;
					this.audio.loop = true;
					this.audio.clip = this.bg_boy;
					this.audio.Play();
				}
			}
		}
		else if (game_start)
		{
			if (!_BG_music2.boy_bg_on)
			{
				this.audio.Stop();
			}
		}
		if (_game_setting._sound_on)
		{
			this.audio.volume = 1;
		}
		else
		{
			this.audio.volume = 0;
		}
	}

	public virtual void Main()
	{
	}
}
