	/*
	 * Switches the crosshair image. It shows target_img01 before the game starts or while
	 * _guns.tan_loads is set, and target_img02 otherwise. When the static target_img flag is
	 * raised, it shows target_img03 for a single frame.
	 */
	using UnityEngine;

	[System.Serializable]
	public class _target_point : MonoBehaviour
	{
		public Texture2D target_img01;

		public Texture2D target_img02;

		public Texture2D target_img03;

		public static bool target_img;

		public _target_point()
		{
		}

		static _target_point()
		{
		}

		public virtual void Start()
		{
			target_img = false;
		}

		public virtual void Update()
		{
			bool game_start = _Camera.game_start;
			bool tan_loads = _guns.tan_loads;
			if (!game_start)
			{
				guiTexture.texture = target_img01;
				return;
			}
			if (target_img && !tan_loads)
			{
				img_change();
			}
			else if (tan_loads)
			{
				guiTexture.texture = target_img01;
			}
			else
			{
				guiTexture.texture = target_img02;
			}
		}

		public virtual void img_change()
		{
			if (target_img)
			{
				guiTexture.texture = target_img03;
				// Clearing the flag here means the next frame falls back to target_img02 or
				// target_img01.
				target_img = false;
			}
		}

		public virtual void Main()
		{
		}
	}
