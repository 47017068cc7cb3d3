	/*
	 * Spawns the projectile prefab at this object's pose from level 9 onward while the game runs,
	 * when _main.prefab_random equals start_num or start_num2. Update raises prefab_on first, and
	 * prefab_wolf clears it 5 seconds after instantiating, so matches in between are ignored.
	 */
	using System.Collections;
	using UnityEngine;

	[System.Serializable]
	public class _start_zombie_wolf : MonoBehaviour
	{
		public bool prefab_on;

		public GameObject projectile;

		public int start_num;

		public int start_num2;

		public _start_zombie_wolf()
		{
		}

		public virtual void Update()
		{
			int random_num = _main.prefab_random;
			bool game_start = _Camera.game_start;
			int level_counter = _Level_count.level_counter;
			if (!(game_start && level_counter >= 9 && !prefab_on))
			{
				return;
			}
			// This point is reached only when the game runs, the level is 9 or more and no
			// cooldown is active.
			if (random_num != start_num && start_num2 != random_num)
			{
				return;
			}
			prefab_on = true;
			StartCoroutine_Auto(prefab_wolf());
		}

		public virtual IEnumerator prefab_wolf()
		{
			if (prefab_on)
			{
				Instantiate(projectile, transform.position, transform.rotation);
				yield return new WaitForSeconds(5.00F);
				prefab_on = false;
			}
		}

		public virtual void Main()
		{
		}
	}
