	/*
	 * Spawns the projectile prefab here when the game has started, the level is 3 or higher, the
	 * camera's x position is low enough and _main.prefab_random equals random_count. It then
	 * blocks further spawns for 10 seconds.
	 */
	using System.Collections;
	using UnityEngine;

	[System.Serializable]
	public class _start_ozing_wolf : MonoBehaviour
	{
		public bool prefab_on;

		public GameObject projectile;

		public int random_count;

		public int x_position;

		public _start_ozing_wolf()
		{
		}

		public virtual void Update()
		{
			int random_num = _main.prefab_random;
			bool game_start = _Camera.game_start;
			int level_counter = _Level_count.level_counter;
			// The cast truncates toward zero, so the check below refuses only whole parts of 2 or
			// more: an x_pos of 1.9 becomes 1 and spawns, while 2.1 becomes 2 and does not.
			x_position = checked((int)_Camera.x_pos);
			if (!game_start || level_counter < 3 || x_position >= 1.40F || prefab_on || random_num != random_count)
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
				yield return new WaitForSeconds(10.00F);
				prefab_on = false;
			}
		}

		public virtual void Main()
		{
		}
	}
