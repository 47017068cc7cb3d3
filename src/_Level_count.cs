/*
 * While _Camera.game_start is true, shows the level on a GUITexture. Counter values 0 to 8 pick
 * level_00 to level_08, and 9 or more cycles through textures. The static level_counter is reset
 * to 0 when the type loads and on Start.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class _Level_count : MonoBehaviour
{
	public static int level_counter;
	public Texture2D level_00;
	public Texture2D level_01;
	public Texture2D level_02;
	public Texture2D level_03;
	public Texture2D level_04;
	public Texture2D level_05;
	public Texture2D level_06;
	public Texture2D level_07;
	public Texture2D level_08;
	/// <summary>
	/// Frames shown in turn from level 9 onward, each for changeInterval seconds.
	/// </summary>
	public Texture[] textures;
	public float changeInterval = 0.33f;
	public bool level_sound;

	static _Level_count()
	{
		_Level_count.level_counter = 0;
	}

	public virtual void Start()
	{
		_Level_count.level_counter = 0;
	}

	public virtual void Update()
	{
		bool game_start = _Camera.game_start;
		if (game_start)
		{
			if (_Level_count.level_counter == 0)
			{
				this.guiTexture.texture = this.level_00;
			}
			if (_Level_count.level_counter == 1)
			{
				this.guiTexture.texture = this.level_01;
			}
			if (_Level_count.level_counter == 2)
			{
				this.guiTexture.texture = this.level_02;
			}
			if (_Level_count.level_counter == 3)
			{
				this.guiTexture.texture = this.level_03;
			}
			if (_Level_count.level_counter == 4)
			{
				this.guiTexture.texture = this.level_04;
			}
			if (_Level_count.level_counter == 5)
			{
				this.guiTexture.texture = this.level_05;
			}
			if (_Level_count.level_counter == 6)
			{
				this.guiTexture.texture = this.level_06;
			}
			if (_Level_count.level_counter == 7)
			{
				this.guiTexture.texture = this.level_07;
			}
			if (_Level_count.level_counter == 8)
			{
				this.guiTexture.texture = this.level_08;
			}
			if (_Level_count.level_counter >= 9)
			{
				this.zombie_on();
			}
			// level_sound alternates: levels 2, 4 and 6 fire when it is false and set it, while
			// levels 3, 5 and 7 fire when it is true and clear it. Stepping up one level at a time
			// therefore raises _sound.level_up once per level, even though Update runs every
			// frame. Levels 8 and above raise nothing.
			if (_Level_count.level_counter == 2)
			{
				if (!this.level_sound)
				{
					this.level_sound = true;
					_sound.level_up = true;
				}
			}
			if (_Level_count.level_counter == 3)
			{
				if (this.level_sound)
				{
					this.level_sound = false;
					_sound.level_up = true;
				}
			}
			if (_Level_count.level_counter == 4)
			{
				if (!this.level_sound)
				{
					this.level_sound = true;
					_sound.level_up = true;
				}
			}
			if (_Level_count.level_counter == 5)
			{
				if (this.level_sound)
				{
					this.level_sound = false;
					_sound.level_up = true;
				}
			}
			if (_Level_count.level_counter == 6)
			{
				if (!this.level_sound)
				{
					this.level_sound = true;
					_sound.level_up = true;
				}
			}
			if (_Level_count.level_counter == 7)
			{
				if (this.level_sound)
				{
					this.level_sound = false;
					_sound.level_up = true;
				}
			}
		}
	}

	public virtual void zombie_on()
	{
		// An empty array leaves the current texture in place.
		if (Extensions.get_length(this.textures) != 0)
		{
			// Time.time 1.0 with an interval of 0.33 gives 3, and modulo a 3-frame array that
			// selects frame 0.
			int index = checked((int)(Time.time / this.changeInterval));
			index %= Extensions.get_length(this.textures);
			this.guiTexture.texture = this.textures[index];
		}
	}

	public virtual void Main()
	{
	}
}
