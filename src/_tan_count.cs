	/*
	 * Sets this GUI texture from _guns.tan_num: tan_none before the game starts, a looping
	 * animation at 0, and a fixed image for each count from 1 to 5.
	 */
	using UnityEngine;

	[System.Serializable]
	public class _tan_count : MonoBehaviour
	{
		public Texture2D tan_none;

		public Texture[] tan_img00;

		public Texture2D tan_img01;

		public Texture2D tan_img02;

		public Texture2D tan_img03;

		public Texture2D tan_img04;

		public Texture2D tan_img05;

		public float changeInterval;

		public _tan_count()
		{
			changeInterval = 0.33F;
		}

		public virtual void Update()
		{
			bool game_start = _Camera.game_start;
			int tan_num = _guns.tan_num;
			if (!game_start)
			{
				guiTexture.texture = tan_none;
			}
			else if (tan_num == 0)
			{
				// Frames advance every changeInterval seconds and wrap around the array. At
				// Time.time 2.0 with an interval of 0.33 the frame is 6, so with 4 textures index
				// 2 shows. The array needs at least one entry.
				int frame = checked((int)(Time.time / changeInterval));
				int index = frame % tan_img00.Length;
				guiTexture.texture = tan_img00[index];
			}
			else if (tan_num == 1)
			{
				guiTexture.texture = tan_img01;
			}
			else if (tan_num == 2)
			{
				guiTexture.texture = tan_img02;
			}
			else if (tan_num == 3)
			{
				guiTexture.texture = tan_img03;
			}
			else if (tan_num == 4)
			{
				guiTexture.texture = tan_img04;
			}
			else
			{
				// Any other count leaves the current texture shown.
				if (tan_num != 5)
				{
					return;
				}
				guiTexture.texture = tan_img05;
			}
		}

		public virtual void Main()
		{
		}
	}
