/*
 * Plays sounds for other scripts, which set a static request flag. Update takes each set flag,
 * clears it and plays the matching clip through PlayOneShot on this object's AudioSource. Each
 * flag is checked on its own, so requests raised in the same frame all play. Volume follows
 * _game_setting._sound_on every frame, switching between full and mute.
 */
using UnityEngine;

[System.Serializable]
public class _sound : MonoBehaviour {
	
	
	public	static		bool boy_in;
	public	AudioClip	s_boy;
	
	public	static		bool start_fire;
	public	AudioClip	s_fire;
	
	/// <summary>
	/// target_in also serves as a hover guard in _mouse_area, but this Update clears it the first
	/// frame it finds it set, so the guard lasts only until then.
	/// </summary>
	public	static		bool target_in;
	public	AudioClip	s_target;
	
	public	static		bool wolf_dead;
	public	AudioClip	w_dead;
	
	public	static		bool wolf_dead2;
	public	AudioClip	w_dead2;
	
	public	static		bool gun_fire;
	public	AudioClip	g_fire;
	
	public	static		bool gun_reload;
	public	AudioClip	g_reload;
	
	public	static		bool mang_attack;
	public	AudioClip	mangto_attack;
	
	public	static		bool mang_event;
	public	AudioClip	mangto_event;
	
	public	static		bool mang_damage;
	public	AudioClip	mangto_damage;
	
	public	static		bool ozing_dead;
	public	AudioClip	o_dead;
	
	public	static		bool muck;
	public	AudioClip	o_muck;
	
	public	static		bool ruck_dead;
	public	AudioClip	r_dead;
	
	public	static		bool woosan_dead;
	public	AudioClip	woo_dead;
	
	public	static		bool woosan_dead2;
	public	AudioClip	woo_dead2;
	
	public	static		bool mang_dead;
	public	AudioClip	m_dead;
	
	public	static		bool level_up;
	public	AudioClip	level_sound;
	
	void  Update (){
		// zx is the camera's x position, used here only to hold back the mangto event sound.
		var zx = _Camera.x_pos;
		
		if(_game_setting._sound_on == true)
				audio.volume = 1;
			else
				audio.volume = 0;
		
		if(start_fire == true)
		{
			// Clearing the flag before playing means each request plays one time, even though
			// Update runs every frame.
			start_fire = false;
			s_start_fire();
		}
		
		if(boy_in == true)
		{
			boy_in = false;
			s_boy_in();
		}
		
		if(target_in == true)
		{
			target_in = false;
			s_target_in();
		}
		
		if(wolf_dead == true)
		{
			wolf_dead = false;
			s_wolf_dead();
		}
		
		if(wolf_dead2 == true)
		{
			wolf_dead2 = false;
			s_wolf_dead2();
		}
		
		if(ozing_dead == true)
		{
			ozing_dead = false;
			o_wolf_dead();
		}
		
		if(muck == true)
		{
			muck = false;
			o_muck_on();
		}
		
		if(ruck_dead == true)
		{
			ruck_dead = false;
			r_ruck_dead();
		}
		
		if(woosan_dead == true)
		{
			woosan_dead = false;
			w_woosan_dead();
		}
		
		if(woosan_dead2 == true)
		{
			woosan_dead2 = false;
			w_woosan_dead2();
		}
		
		if(gun_fire == true)
		{
			gun_fire = false;
			s_gun_fire();
		}
		
		if(gun_reload == true)
		{
			gun_reload = false;
			s_gun_reload();
		}
		
		if(mang_attack == true)
		{
			mang_attack = false;
			s_mangto_attack();
		}
		
		// The event sound waits while the camera x is 6.3 or less. The flag stays set, so the
		// sound plays on the first frame after the camera passes 6.3.
		if(mang_event == true && !(zx <= 6.3f))
		{
			mang_event = false;
			s_mangto_event();
		}
		
		if(mang_damage == true)
		{
			mang_damage = false;
			s_mangto_damage();
		}
		
		if(mang_dead == true)
		{
			mang_dead = false;
			mangto_dead();
		}
		
		if(level_up == true)
		{
			level_up = false;
			level_start();
		}
	}
	
	/// <summary>
	/// Each helper plays its clip on top of whatever is already sounding, because PlayOneShot does
	/// not stop earlier clips.
	/// </summary>
	void  s_start_fire (){
		audio.PlayOneShot(s_fire);
	}
	
	void  s_boy_in (){
		audio.PlayOneShot(s_boy);
	}
	
	void  s_target_in (){
		audio.PlayOneShot(s_target);
	}
	
	void  s_wolf_dead (){
		audio.PlayOneShot(w_dead);
	}
	
	void  s_wolf_dead2 (){
		audio.PlayOneShot(w_dead2);
	}
	
	void  o_wolf_dead (){
		audio.PlayOneShot(o_dead);
	}
	
	void  o_muck_on (){
		audio.PlayOneShot(o_muck);
	}
	
	void  r_ruck_dead (){
		audio.PlayOneShot(r_dead);
	}
	
	void  w_woosan_dead (){
		audio.PlayOneShot(woo_dead);
	}
	
	void  w_woosan_dead2 (){
		audio.PlayOneShot(woo_dead2);
	}
	
	void  s_gun_fire (){
		audio.PlayOneShot(g_fire);
	}
	
	void  s_gun_reload (){
		audio.PlayOneShot(g_reload);
	}
	
	void  s_mangto_attack (){
		audio.PlayOneShot(mangto_attack);
	}
	
	void  s_mangto_event (){
		audio.PlayOneShot(mangto_event);
	}
	void  s_mangto_damage (){
		audio.PlayOneShot(mangto_damage);
	}
	
	void  mangto_dead (){
		audio.PlayOneShot(m_dead);
	}
	
	void  level_start (){
		audio.PlayOneShot(level_sound);
	}
	void  Main (){}
}
