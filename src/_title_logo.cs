/*
 * Plays the logo animation and, three seconds later, turns on start touch, the blinking touch
 * prompt and the title button highlight.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class _title_logo : MonoBehaviour
{
	public static bool title_button_on; 
	
	public virtual IEnumerator Start () {
		// Cleared first because the static flag keeps its value across scene loads.
		title_button_on = false;
		animation.Play("logo_ani");
		yield return new WaitForSeconds(3);
		_Touch_Start.touch_on = true;
		_touch_screen.touch_screen = true;
		title_button_on = true;
	}
	public virtual void Main () {
	}
}
