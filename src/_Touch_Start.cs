/*
 * Loads the manual scene when a new touch begins on the start pad, but only after the title logo
 * raises touch_on and while settings are closed.
 */
using UnityEngine;

[System.Serializable]
public class _Touch_Start : MonoBehaviour
{
	/// <summary>
	/// Static, so once raised it keeps its value across scene loads.
	/// </summary>
	public static bool touch_on; 
	public Joystick start_TouchPad; 
	
	public virtual void Start () {
	}
	
	public virtual void Update () {
		bool _setting = _game_setting.setting_on;
		if (touch_on) {
			for (int i = 0; i < Input.touchCount; i++) {
				if (Input.GetTouch(i).phase == TouchPhase.Began) {
					if (!_setting) {
						if (start_TouchPad.IsFingerDown()) {
							Application.LoadLevel("manual");
						}
					}
				}
			}
		}
	}
	public virtual void Main () {
	}
}
