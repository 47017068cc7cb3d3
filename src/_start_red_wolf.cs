	/*
	 * Spawns the projectile prefab at this object's pose when the game has started, the level is 7
	 * or higher and _main.prefab_random equals start_num. Update raises prefab_on before starting
	 * prefab_wolf, which clears it after 3 seconds, so at most one spawn happens in each 3 second
	 * window.
	 */
	using System.Collections;
	using UnityEngine;

	[System.Serializable]
	public class _start_red_wolf : MonoBehaviour
	{
		public bool prefab_on;

		public GameObject projectile;

		public int start_num;

		public _start_red_wolf()
		{
		}

		public virtual void Update()
		{
			int random_num = _main.prefab_random;
			bool game_start = _Camera.game_start;
			int level_counter = _Level_count.level_counter;
			if (!game_start || level_counter < 7 || prefab_on || random_num != start_num)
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
