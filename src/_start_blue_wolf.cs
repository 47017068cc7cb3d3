/*
 * After the game starts, spawns the projectile prefab here when _main.prefab_random matches
 * start_num, start_num2 or start_num3, or matches start_num4 at level 9. prefab_on blocks a new
 * spawn until three seconds after the last one.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class _start_blue_wolf : MonoBehaviour {
	public GameObject projectile;
	public bool prefab_on = false;
	public int start_num;
	public int start_num2;
	public int start_num3;
	public int start_num4;
	
	// Update is called once per frame
	void  Update (){
	var prefab_num = _main.prefab_random;
	var level = _Level_count.level_counter;
		
		if(_Camera.game_start == true && level >= 0)
		{
		if(prefab_on == false)
		{
			if(prefab_num == start_num || prefab_num == start_num2 || prefab_num == start_num3)
			{
				prefab_on = true;
				StartCoroutine(prefab_wolf());
			}
		}
		// This check runs only if the first check did not spawn, because otherwise prefab_on is
		// already true.
		if(prefab_on == false)
		{
			if(prefab_num == start_num4 && level == 9)
			{
				prefab_on = true;
				StartCoroutine(prefab_wolf());
			}
		}
		}
	}
	IEnumerator  prefab_wolf (){
		if(prefab_on == true)
		{
		Instantiate(projectile, transform.position, transform.rotation);
		
		yield return new WaitForSeconds(3);
		prefab_on = false;
		}
	}
	void  Main (){}
}
