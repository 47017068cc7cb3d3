	/*
	 * Shows the floating point value that an enemy hit earns. Other scripts raise one of the
	 * static add flags; a wolf killed in _w01 sets add10. While the game runs, Update sees the
	 * flag and starts the matching count coroutine. That coroutine shows the value's texture
	 * slightly raised for 1 second, then blanks it, returns it to the start position and clears
	 * the flag.
	 */
	using System.Collections;
	using UnityEngine;

	[System.Serializable]
	public class _time_add : MonoBehaviour
	{
		/// <summary>
		/// Raised by scoring code and cleared by count_10 after its 1 second display; add20 to
		/// add70 work the same way for their own values.
		/// </summary>
		public static bool add10;

		public static bool add20;

		public static bool add30;

		public static bool add40;

		public static bool add50;

		public static bool add60;

		public static bool add70;

		public static bool heart;

		public Texture2D point_null;

		public Texture2D point_10;

		public Texture2D point_20;

		public Texture2D point_30;

		public Texture2D point_40;

		public Texture2D point_50;

		public Texture2D point_60;

		public Texture2D point_70;

		/// <summary>
		/// Start position in the normalized viewport space that GUITexture uses, running 0 to 1 on
		/// each axis.
		/// </summary>
		public float _x;

		public float _y;

		public float h_x;

		public float h_y;

		/// <summary>
		/// Update sets this just before starting a count coroutine, which clears it again at its
		/// end.
		/// </summary>
		public bool add;

		public _time_add()
		{
			_x = 0.41F;
			_y = 0.71F;
			h_x = 0.41F;
			h_y = 0.41F;
		}

		static _time_add()
		{
		}

		public virtual void Start()
		{
			transform.position = new Vector3(_x, _y, 0.00F);
		}

		public virtual void Update()
		{
			bool game_start = _Camera.game_start;
			if (!game_start)
			{
				return;
			}
			// add stays set while a pop-up shows, so a flag raised meanwhile waits for it to end.
			if (add10 && !add)
			{
				add = true;
				StartCoroutine_Auto(count_10());
			}
			if (add20 && !add)
			{
				add = true;
				StartCoroutine_Auto(count_20());
			}
			if (add30 && !add)
			{
				add = true;
				StartCoroutine_Auto(count_30());
			}
			if (add40 && !add)
			{
				add = true;
				StartCoroutine_Auto(count_40());
			}
			if (add50 && !add)
			{
				add = true;
				StartCoroutine_Auto(count_50());
			}
			if (add60 && !add)
			{
				add = true;
				StartCoroutine_Auto(count_60());
			}
			if (add70 && !add)
			{
				add = true;
				StartCoroutine_Auto(count_70());
			}
		}

		/// <summary>
		/// Shows point_10 after shifting the texture up once by deltaTime times 0.06, about 0.001
		/// at 60 frames per second. After 1 second it blanks the texture with point_null and puts
		/// it back at _x, _y before clearing add10. count_20 to count_70 repeat this with their own
		/// texture and flag.
		/// </summary>
		public virtual IEnumerator count_10()
		{
			if (add)
			{
				Vector3 translation = new Vector3(0.00F, Time.deltaTime * 0.06F, 0.00F);
				transform.Translate(translation);
				guiTexture.texture = point_10;
				yield return new WaitForSeconds(1.00F);
				guiTexture.texture = point_null;
				transform.position = new Vector3(_x, _y, 0.00F);
				add10 = false;
				add = false;
			}
		}

		public virtual IEnumerator count_20()
		{
			if (add)
			{
				Vector3 translation = new Vector3(0.00F, Time.deltaTime * 0.06F, 0.00F);
				transform.Translate(translation);
				guiTexture.texture = point_20;
				yield return new WaitForSeconds(1.00F);
				guiTexture.texture = point_null;
				transform.position = new Vector3(_x, _y, 0.00F);
				add20 = false;
				add = false;
			}
		}

		public virtual IEnumerator count_30()
		{
			if (add)
			{
				Vector3 translation = new Vector3(0.00F, Time.deltaTime * 0.06F, 0.00F);
				transform.Translate(translation);
				guiTexture.texture = point_30;
				yield return new WaitForSeconds(1.00F);
				guiTexture.texture = point_null;
				transform.position = new Vector3(_x, _y, 0.00F);
				add30 = false;
				add = false;
			}
		}

		public virtual IEnumerator count_40()
		{
			if (add)
			{
				Vector3 translation = new Vector3(0.00F, Time.deltaTime * 0.06F, 0.00F);
				transform.Translate(translation);
				guiTexture.texture = point_40;
				yield return new WaitForSeconds(1.00F);
				guiTexture.texture = point_null;
				transform.position = new Vector3(_x, _y, 0.00F);
				add40 = false;
				add = false;
			}
		}

		public virtual IEnumerator count_50()
		{
			if (add)
			{
				Vector3 translation = new Vector3(0.00F, Time.deltaTime * 0.06F, 0.00F);
				transform.Translate(translation);
				guiTexture.texture = point_50;
				yield return new WaitForSeconds(1.00F);
				guiTexture.texture = point_null;
				transform.position = new Vector3(_x, _y, 0.00F);
				add50 = false;
				add = false;
			}
		}

		public virtual IEnumerator count_60()
		{
			if (add)
			{
				Vector3 translation = new Vector3(0.00F, Time.deltaTime * 0.06F, 0.00F);
				transform.Translate(translation);
				guiTexture.texture = point_60;
				yield return new WaitForSeconds(1.00F);
				guiTexture.texture = point_null;
				transform.position = new Vector3(_x, _y, 0.00F);
				add60 = false;
				add = false;
			}
		}

		public virtual IEnumerator count_70()
		{
			if (add)
			{
				Vector3 translation = new Vector3(0.00F, Time.deltaTime * 0.06F, 0.00F);
				transform.Translate(translation);
				guiTexture.texture = point_70;
				yield return new WaitForSeconds(1.00F);
				guiTexture.texture = point_null;
				// Resetting the position undoes the upward shift, so the next pop-up starts from
				// the same place.
				transform.position = new Vector3(_x, _y, 0.00F);
				add70 = false;
				add = false;
			}
		}

		public virtual void Main()
		{
		}
	}
