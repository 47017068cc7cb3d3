	/*
	 * Spawns the projectile prefab at this object's position and rotation when the game has
	 * started, the level is 2 or higher and _main.prefab_random equals a configured number. It
	 * then waits 3 seconds before another spawn is allowed. Update raises prefab_on and starts
	 * prefab_wolf, which clears the flag after the wait.
	 */
	using System.Collections;
	using UnityEngine;

	[System.Serializable]
	public class _start_blue_wolf2 : MonoBehaviour
	{
		public bool prefab_on;

		public GameObject projectile;

		public int start_num;

		public int start_num2;

		public int start_num3;

		public int start_num4;

		public _start_blue_wolf2()
		{
		}

		public virtual void Update()
		{
			int random_num = _main.prefab_random;
			bool game_start = _Camera.game_start;
			int level_counter = _Level_count.level_counter;
			if (game_start && level_counter >= 2)
			{
				if (!prefab_on && (random_num == start_num || random_num == start_num2 || random_num == start_num3))
				{
					prefab_on = true;
					StartCoroutine_Auto(prefab_wolf());
				}
				// start_num4 counts only on level 9. The !prefab_on guard stops a second spawn in
				// the frame where the first branch fired.
				if (!prefab_on && start_num4 == random_num && level_counter == 9)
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
