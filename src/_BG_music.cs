/*
 * Once _Camera.game_start is true, starts looping music, picking bg_music or zombie_bg from the
 * two static flags. Every frame it also sets the volume to 1 or 0 from _game_setting._sound_on.
 */
using System;
using UnityEngine;

[Serializable]
public class _BG_music : MonoBehaviour
{
	public AudioClip bg_music;
	public float bg_music_vol = 0.6f;
	public bool sound_on;

	public static bool main_bg_music = true;

	public AudioClip zombie_bg;
	public bool zom_on;

	public static bool zombie_bg_music;

	public virtual void Start()
	{
		_BG_music.main_bg_music = true;
		_BG_music.zombie_bg_music = false;
	}

	public virtual void Update()
	{
		bool game_start = _Camera.game_start;
		if (game_start)
		{
			if (!this.sound_on)
			{
				// sound_on latches, so a clip is chosen and played only once. If both static flags
				// are equal, neither clip plays, but the latch is still set.
				this.sound_on = true;
				this.audio.volume = this.bg_music_vol;
				this.audio.loop = true;
				if (_BG_music.main_bg_music)
				{
					if (!_BG_music.zombie_bg_music)
					{
						this.audio.clip = this.bg_music;
						this.audio.Play();
					}
				}
				if (!_BG_music.main_bg_music)
				{
					if (_BG_music.zombie_bg_music)
					{
						this.audio.clip = this.zombie_bg;
						this.audio.Play();
					}
				}
			}
		}
		// This runs every frame after the block above, so the volume ends as 1 or 0 rather than
		// bg_music_vol.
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
