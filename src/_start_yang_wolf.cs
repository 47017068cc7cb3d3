	/*
	 * Spawns the projectile prefab at this object's pose on levels 5 to 8 while the game runs,
	 * when _mangto_life.mang_life is 4 or less and _main.prefab_random equals random_count.
	 * prefab_on then stays set for 80 seconds, so this spawner fires at most once in that span.
	 */
	using System.Collections;
	using UnityEngine;

	[System.Serializable]
	public class _start_yang_wolf : MonoBehaviour
	{
		/// <summary>
		/// Raised in Update before prefab_wolf starts; every spawn check is skipped while it is
		/// set.
		/// </summary>
		public bool prefab_on;

		public GameObject projectile;

		public int random_count;

		public _start_yang_wolf()
		{
		}

		public virtual void Update()
		{
			int random_num = _main.prefab_random;
			bool game_start = _Camera.game_start;
			int level_counter = _Level_count.level_counter;
			int mang_life = _mangto_life.mang_life;
			if (!game_start || level_counter < 5 || level_counter >= 9 || mang_life > 4 || prefab_on || random_num != random_count)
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
				yield return new WaitForSeconds(80.00F);
				prefab_on = false;
			}
		}

		public virtual void Main()
		{
		}
	}
