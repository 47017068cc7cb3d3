/*
 * Marks a hover region. While mouse_event is on, entering the collider switches the pointer to its
 * in texture and plays the target sound, and leaving switches it back. Setting target_destroy
 * makes every area destroy itself.
 */
using UnityEngine;

[System.Serializable]
public class _mouse_area : MonoBehaviour {
	public	static	bool	mouse_event;
	public static bool			target_destroy;
	
	public		bool		mouse_on;
	void Update (){
		if(target_destroy == true)
		{
			_sound.target_in = false;
			Destroy(gameObject);
		}
	}
	void  OnMouseOver (){
		var mouse_overrr = _sound.target_in;
		if(mouse_event == true && mouse_overrr == false && mouse_on == false)
		{
			_mouse_pointer.mouse_area = true;
			mouse_on = true;
			mouse_onn();
		}
	}
	
	void  OnMouseExit (){
		if(mouse_event == true)
		{
			_mouse_pointer.mouse_area = false;
			mouse_on = false;
		}
	}
	void  mouse_onn (){
		if(mouse_on == true)
			_sound.target_in = true;
	}
	void  Main (){}
}
