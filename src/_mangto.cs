/*
 * Animates the mangto and applies its damage. Once the game starts, Update chooses the damage
 * reaction (static mangto_attack), the event animation (when _main.random is 5) or idle. A hit by
 * a tan-tagged collider plays a second damage clip. Both damage paths lower _mangto_life.mang_life
 * by one, and once game_end is set the die animation and sound play one time.
 */
using UnityEngine;

[System.Serializable]
public class _mangto : MonoBehaviour {
	public static bool mangto_attack;
	public static	int random;
	public	bool	gt;
	public bool damage;
	public bool mang_die;
	public bool mangto_die_sound;
	// Use this for initialization
	void  Start (){
	}
	
	// Update is called once per frame
	void  Update (){
		if(_Camera.game_start == true)
		{
			var ran = _main.random;
			if(mangto_attack == true && gt == false && damage == false)//공격시
			{
				animation.Stop();
				gt = true;
				mangto_damage();
			}
			else if(ran == 5 && mangto_attack == false && gt == false && damage == false)//이벤트시
			{
				// Resetting the shared random to 0 stops the event from triggering again on later
				// frames until _main rerolls it.
				_main.random = 0;
				_sound.mang_event = true;
				animation.CrossFade("mangto_event");
			}
			else//idle
			{
			animation.CrossFade("mangto_idle");
			}
		}
		
		if(_mangto_life.game_end == true && mang_die == false && mangto_die_sound == false)
		 {
		 	mangto_die_sound = true;
		 	animation.CrossFade("mangto_die");
		 	_sound.mang_dead = true;
		 }
		
	}
	void  mangto_damage (){
		
		if(gt == true)
		{
			random = 0;
			gt = false;
			_mangto_life.mang_life-=1;
			mangto_attack = false;
			animation.CrossFade("mangto_damage");
		}
	}
	void OnCollisionEnter ( Collision collision  ){
		if(collision.gameObject.tag == "tan" && mangto_attack == false && damage == false)
		{
			animation.Stop();
			random = 0;
			damage = true;
			if(damage == true)
			{
				animation.CrossFade("mangto_damage2");
				_sound.mang_damage = true;
				_mangto_life.mang_life-=1;
				damage = false;
			}
		}
	}
	void  Main (){
		animation.wrapMode = WrapMode.Loop;
		animation["mangto_idle"].layer = -1;
		animation["mangto_damage"].wrapMode = WrapMode.Once;
		animation["mangto_damage2"].wrapMode = WrapMode.Once;
		animation["mangto_event"].wrapMode = WrapMode.Once;
		animation.Stop();
	}
}
