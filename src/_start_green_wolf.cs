	/*
	 * Spawns the projectile prefab at this object's pose when the game has started, the level is 4
	 * or higher and _main.prefab_random matches start_num or start_num2. A match on start_num3
	 * also spawns, but only on level 9. prefab_on is raised in Update and cleared by prefab_wolf
	 * after 3 seconds, so there is one spawn per cooldown.
	 */
	using System.Collections;
	using UnityEngine;

	[System.Serializable]
	public class _start_green_wolf : MonoBehaviour
	{
		public bool prefab_on;

		public GameObject projectile;

		public int start_num;

		public int start_num2;

		public int start_num3;

		public _start_green_wolf()
		{
		}

		public virtual void Update()
		{
			int random_num = _main.prefab_random;
			bool game_start = _Camera.game_start;
			int level_counter = _Level_count.level_counter;
			if (game_start && level_counter >= 4)
			{
				if (!prefab_on && (random_num == start_num || random_num == start_num2))
				{
					prefab_on = true;
					StartCoroutine_Auto(prefab_wolf());
				}
				// The !prefab_on guard means that a match on both branches in one frame still
				// spawns only once.
				if (!prefab_on && start_num3 == random_num && level_counter == 9)
				{
					prefab_on = true;
					StartCoroutine_Auto(prefab_wolf());
				}
			}
		}

		public virtual IEnumerator prefab_wolf()
		{
			if (prefab_on)
			{
				Instantiate(projectile, transform.position, transform.rotation);
				yield return new WaitForSeconds(3.00F);
				prefab_on = false;
			}
		}

		public virtual void Main()
		{
		}
	}
