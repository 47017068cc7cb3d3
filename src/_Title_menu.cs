/*
 * Moves from the title to help or credit when a new touch begins while the left or right pad
 * reports a finger down, unless the settings window is open.
 */
using UnityEngine;

[System.Serializable]
public class _Title_menu : MonoBehaviour
{
	public Joystick left_TouchPad; 
	public Joystick right_TouchPad; 
	
	public virtual void Update () {
		// Read once per frame from the flag that the settings scripts write.
		bool _setting = _game_setting.setting_on;
		for (int i = 0; i < Input.touchCount; i++) {
			if (Input.GetTouch(i).phase == TouchPhase.Began) {
				if (!_setting) {
					if (left_TouchPad.IsFingerDown()) {
						Application.LoadLevel("help");
					}
					if (right_TouchPad.IsFingerDown()) {
						Application.LoadLevel("credit");
					}
				}
			}
		}
	}
	public virtual void Main () {
	}
}
