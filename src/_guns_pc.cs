/*
 * Keyboard version of the gun: S fires while rounds remain and A reloads when fewer than five are
 * left. The static san_tans flag chooses between the projectile and san_tan prefabs. Reload runs
 * as a coroutine that hides the target image for two seconds, then refills tan_num to five, and
 * tan_loads blocks a second reload in the meantime.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class _guns_pc : MonoBehaviour {
	public Rigidbody projectile;
	public Rigidbody san_tan;
	public static int tan_num = 5;
	public static bool tan_loads;
	public static bool san_tans;
	
	// Use this for initialization
	void  Start (){
		tan_num=5;
		tan_loads = false;
	}
	void  Update (){
		if(_Camera.game_start == true)
		{
		if(Input.GetKeyDown(KeyCode.S) && tan_num >= 1 && !san_tans)
		{
			tan_num-=1;
			_gun_ani.fire_on = true;
			_target_point.target_img = true;
			_sound.gun_fire = true;
			shot_fire();
		}
		if(Input.GetKeyDown(KeyCode.A) && tan_num >= 0 && tan_num < 5 && !tan_loads && !san_tans)
		{
			tan_loads = true;
			_sound.gun_reload = true;
			StartCoroutine(tan_load());
		}
		if(Input.GetKeyDown(KeyCode.S) && Input.GetKeyDown(KeyCode.S) && tan_num >= 1 && san_tans == true)
		{
			tan_num-=1;
			_gun_ani.fire_on = true;
			_target_point.target_img = true;
			_sound.gun_fire = true;
			santan_fire();
		}
		if(Input.GetKeyDown(KeyCode.A) && Input.GetKeyDown(KeyCode.A) && tan_num >= 0 && tan_num < 5 && !tan_loads && san_tans == true)
		{
			// Reloading while san_tans is set also turns it off, so later S presses fire the plain
			// projectile again.
			san_tans = false;
			tan_loads = true;
			_sound.gun_reload = true;
			StartCoroutine(tan_load());
		}
		}
	}
	void  shot_fire (){
		Instantiate(projectile, transform.position, transform.rotation);
	}
	void  santan_fire (){
		Instantiate(san_tan, transform.position, transform.rotation);
	}
	IEnumerator  tan_load (){
		if(tan_loads == true)
		{
			_target_point.target_img = false;
			yield return new WaitForSeconds(2);

			tan_loads = false;
			tan_num=5;
			_target_point.target_img = true;
		}
	}
	void  Main (){}
	
}
