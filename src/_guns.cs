/*
 * Handles touch input for the gun while the game runs and neither the settings nor the mangto
 * camera view is open. A new touch with the right pad held spends one of five rounds and spawns
 * the projectile. A new touch with the left pad held starts a two-second reload back to five. The
 * static fire_shot flag blocks both actions until the shot spawns or the reload ends, and other
 * scripts read these statics.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class _guns : MonoBehaviour {
	public Rigidbody projectile;
	public Rigidbody san_tan;
	public static int tan_num = 5;
	public static bool tan_loads;
	public static bool san_tans;
	public static bool fire_shot;
	public Joystick left_TouchPad;
	public Joystick right_TouchPad;
	
	// Use this for initialization
	void  Start (){
		tan_num=5;
		tan_loads = false;
		fire_shot = false;
	}
	void  Update (){
		if(_Camera.game_start == true)
		{
		for(int var = 0; var < Input.touchCount; var++)
		{
			if(Input.GetTouch(var).phase == TouchPhase.Began && !_game_setting.setting_on && !_Camera.mangto_cam_pos)
			{	
			if(right_TouchPad.IsFingerDown() && tan_num >= 1 && !san_tans && !fire_shot)
			{
				fire_shot = true;
				tan_num-=1;
				_gun_ani.fire_on = true;
				_target_point.target_img = true;
				_sound.gun_fire = true;
				shot_fire();
			}
			// Reload is allowed with zero rounds left but not when the gun is already full.
			if(left_TouchPad.IsFingerDown() && tan_num >= 0 && tan_num < 5 && !tan_loads && !fire_shot)
			{
				tan_loads = true;
				_sound.gun_reload = true;
				fire_shot = true;
				StartCoroutine(tan_load());
			}
			}
		}
		}
	}
	void  shot_fire (){
		if(fire_shot == true)
		{
			fire_shot = false;
			Instantiate(projectile, transform.position, transform.rotation);
		}
	}
	void  santan_fire (){
		if(fire_shot == true)
		{
			fire_shot = false;
			Instantiate(san_tan, transform.position, transform.rotation);
		}
	}
	IEnumerator  tan_load (){
		if(tan_loads == true && fire_shot == true)
		{
			san_tans = false;
			_target_point.target_img = false;
			yield return new WaitForSeconds(2);

			tan_loads = false;
			tan_num=5;
			_target_point.target_img = true;
			fire_shot = false;
		}
	}
void  Main (){}}
