	/*
	 * Spawns the projectile prefab at this object's pose when the game has started, the level is 6
	 * or higher and _main.prefab_random equals start_num or start_num2. It then blocks further
	 * spawns for 3 seconds. Update sets prefab_on before prefab_wolf starts, and prefab_wolf
	 * clears it after its wait.
	 */
	using System.Collections;
	using UnityEngine;

	[System.Serializable]
	public class _start_brown_wolf : MonoBehaviour
	{
		public bool prefab_on;

		public GameObject projectile;

		public int start_num;

		public int start_num2;

		public _start_brown_wolf()
		{
			// These are only defaults; values saved on the component in the scene or prefab
			// replace them.
			start_num = 6;
			start_num2 = 7;
		}

		public virtual void Update()
		{
			int random_num = _main.prefab_random;
			bool game_start = _Camera.game_start;
			int level_counter = _Level_count.level_counter;
			if (!(game_start && level_counter >= 6 && !prefab_on))
			{
				return;
			}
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
				yield return new WaitForSeconds(3.00F);
				prefab_on = false;
			}
		}

		public virtual void Main()
		{
		}
	}
