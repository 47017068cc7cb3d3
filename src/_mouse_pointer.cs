/*
 * Draws a custom cursor in OnGUI before the game starts, using mouse_in or mouse_out according to
 * the static mouse_area. Screen.height minus the mouse y converts to GUI coordinates. After the
 * game starts, target_on stays false, so the cursor is not drawn again.
 */
using UnityEngine;

[System.Serializable]
public class _mouse_pointer : MonoBehaviour {
	public	Texture2D	nulls;
	public	Texture2D	mouse_out;
	public	Texture2D	mouse_in;
	
	public	static	bool	mouse_area;
	public	bool	target_on = true;
	public	int	x;
	public	int	y;
	public	int	w = 32;
	public	int	h = 32;
	
	// Use this for initialization
	void  Start (){
		Screen.showCursor = false;
	}
	
	void  OnGUI (){
		if(!_Camera.game_start && target_on == true)
		{
		if(mouse_area == false)
				GUI.Label(new Rect(Input.mousePosition.x + x, Screen.height - Input.mousePosition.y + y, w, h), mouse_out);
		else if(mouse_area == true)
				GUI.Label(new Rect(Input.mousePosition.x + x, Screen.height - Input.mousePosition.y + y, w, h), mouse_in);
		}
		else
		{
			renderer.material.mainTexture = nulls;
			target_on = false;
		}
	}
	void  Main (){}
}
