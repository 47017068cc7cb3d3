	/*
	 * Spawns the projectile prefab at this object's pose only on level 8, when the game has
	 * started and _main.prefab_random equals start_num. prefab_on is raised in Update and cleared
	 * by prefab_wolf 3 seconds after the spawn, so every match during that time is ignored.
	 */
	using System.Collections;
	using UnityEngine;

	[System.Serializable]
	public class _start_red_wolf2 : MonoBehaviour
	{
		public bool prefab_on;

		public GameObject projectile;

		public int start_num;

		public _start_red_wolf2()
		{
		}

		public virtual void Update()
		{
			int random_num = _main.prefab_random;
			bool game_start = _Camera.game_start;
			int level_counter = _Level_count.level_counter;
			if (!game_start || level_counter != 8 || prefab_on || random_num != start_num)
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
				yield return new WaitForSeconds(3.00F);
				prefab_on = false;
			}
		}

		public virtual void Main()
		{
		}
	}
