	/*
	 * Shows the score from the static count on this GUI text while the game runs, in orange by
	 * default (R 1, G 0.6, B 0 unless set). Raising font_color turns the text blue for 1 second
	 * through font_col. Raising tan_miss is consumed once and takes 5 off count.
	 */
	using System.Collections;
	using Boo.Lang.Runtime;
	using UnityEngine;

	[System.Serializable]
	public class _times : MonoBehaviour
	{
		public static int count;

		public static int total_count;

		public static bool tan_miss;

		public int tan_miss_count;

		public float R;

		public float G;

		public float B;

		public static bool font_color;

		public bool color_change;

		public _times()
		{
			R = 1.00F;
			G = 0.60F;
		}

		static _times()
		{
		}

		public virtual void Start()
		{
			count = 0;
			total_count = 0;
			tan_miss_count = 0;
		}

		public virtual void Update()
		{
			bool game_start = _Camera.game_start;
			if (!game_start)
			{
				return;
			}
			total_count = count;
			// Boo's addition joins the empty string and the number, so a count of 120 displays as
			// 120.
			string score_text = RuntimeServices.op_Addition(string.Empty, total_count);
			guiText.text = score_text;
			if (!font_color)
			{
				guiText.material.color = new Color(R, G, B, 1.00F);
			}
			else
			{
				// Each frame that font_color stays raised starts another font_col; the first one
				// to finish clears the flags.
				if (font_color)
				{
					color_change = true;
					StartCoroutine_Auto(font_col());
				}
			}
			if (!tan_miss)
			{
				return;
			}
			tan_miss = false;
			count = checked(count - 5);
		}

		public virtual IEnumerator font_col()
		{
			if (color_change)
			{
				guiText.material.color = new Color(0.00F, 0.30F, 1.00F, 1.00F);
				yield return new WaitForSeconds(1.00F);
				font_color = false;
				color_change = false;
			}
		}

		public virtual void Main()
		{
		}
	}
