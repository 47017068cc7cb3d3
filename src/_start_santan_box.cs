	/*
	 * Drops the projectile box prefab at this object's pose on levels 3 to 8 while the game runs,
	 * when _main.prefab_random equals start_num. tan_box then drives the shared box_destroy flag.
	 * prefab_on stays set for the whole 35 second cycle, so no second box is dropped until the
	 * cycle ends.
	 */
	using System.Collections;
	using UnityEngine;

	[System.Serializable]
	public class _start_santan_box : MonoBehaviour
	{
		public bool prefab_on;

		public GameObject projectile;

		public int start_num;

		/// <summary>
		/// Shared static flag that is true from 5 seconds until 35 seconds after each drop.
		/// </summary>
		public static bool box_destroy;

		public _start_santan_box()
		{
		}

		static _start_santan_box()
		{
		}

		public virtual void Update()
		{
			bool game_start = _Camera.game_start;
			int level_counter = _Level_count.level_counter;
			int random_num = _main.prefab_random;
			if (!game_start || level_counter < 3 || level_counter >= 9 || prefab_on || random_num != start_num)
			{
				return;
			}
			prefab_on = true;
			StartCoroutine_Auto(tan_box());
		}

		public virtual IEnumerator tan_box()
		{
			if (prefab_on)
			{
				Instantiate(projectile, transform.position, transform.rotation);
				yield return new WaitForSeconds(5.00F);
				box_destroy = true;
				yield return new WaitForSeconds(30.00F);
				box_destroy = false;
				prefab_on = false;
			}
		}

		public virtual void Main()
		{
		}
	}
