using UnityEngine;

[System.Serializable]
public class _Title_menu : MonoBehaviour
{
	public Joystick left_TouchPad; 
	public Joystick right_TouchPad; 
	
	public virtual void Update () {
		Joystick s1 = left_TouchPad;
		Joystick s2 = right_TouchPad;
		bool _setting = _game_setting.setting_on;
		for (int i = 0; i < Input.touchCount; i++) {
			if (Input.GetTouch(i).phase == TouchPhase.Began) {
				if (!_setting) {
					if (s1.IsFingerDown()) {
						Application.LoadLevel("help");
					}
					if (s2.IsFingerDown()) {
						Application.LoadLevel("credit");
					}
				}
			}
		}
	}
	public virtual void Main () {
	}
}
