/*
 * Sets the game's pace. Two self-restarting coroutines reroll the static random (1 to 9, every 2
 * s) and prefab_random (0 to random_count-1, every 3 s), and Update maps _times.total_count onto
 * random_count and _Level_count.level_counter. Spawner and enemy scripts read these statics, so a
 * higher total widens the range of prefab numbers that can come up.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class _main : MonoBehaviour {
	public static int random;
	public static int prefab_random;
	public int random_count = 5;
	public bool ran = true;
	public bool prefab_ran = true;
	
	public static int blue_wolf;
	public static int yellow_wolf;
	public static int green_wolf;
	public static int red_wolf;
	public static int purple_wolf;
	public static int brown_wolf;
	public static int yang_wolf;
	
	public static bool damage;
	// Use this for initialization
	void  Start (){
		prefab_random = 1;
		
		Screen.showCursor = false;
	}
	
	// Update is called once per frame
	void  Update (){
		var total = _times.total_count;
		
		// Each coroutine clears its flag while it waits, so only one instance of each runs even
		// though Update checks every frame.
		if(ran == true)//random
			StartCoroutine(ran_start());
		
		if(prefab_ran == true)
			StartCoroutine(ran_prefab());
		
		
		
		if(total > 0 && total < 100)
		{
			random_count = 2;
			_Level_count.level_counter = 1;
		}
		if(total > 101 && total < 300)
		{
			random_count = 3;
			_Level_count.level_counter = 2;
		}
		if(total >= 301 && total < 700)
		{
			random_count = 4;
			_Level_count.level_counter = 3;
		}
		if(total >= 701 && total < 1200)
		{
			random_count = 5;
			_Level_count.level_counter = 4;
		}
		if(total >= 1201 && total < 1800)
		{
			random_count = 6;
			_Level_count.level_counter = 5;
		}
		if(total >= 1801 && total < 2700)
		{
			random_count = 7;
			_Level_count.level_counter = 6;
		}
		if(total >= 2701 && total < 3800)
		{
			random_count = 7;
			_Level_count.level_counter = 7;
		}
		if(total >= 3801 && total < 8000)
		{
			random_count = 8;
			_Level_count.level_counter = 8;
		}
		if(total >= 8001)
		{
			_Level_count.level_counter = 9;
		}
	}
	IEnumerator  ran_start (){
		if(ran == true)
		{
			ran = false;
			yield return new WaitForSeconds(2);
			random = Random.Range(1,10);//5= random event
			ran = true;
		}
	}
	IEnumerator  ran_prefab (){
		if(prefab_ran == true)
		{
			prefab_ran = false;
			yield return new WaitForSeconds(3);
			// The int upper bound is exclusive: with random_count 4 the result is 0, 1, 2 or 3.
			prefab_random = Random.Range(0,random_count);
			prefab_ran = true;
		}
	}
void  Main (){}}
