/*
 * Holds the shared settings state: the static setting_on flag that touch scripts check, and the
 * static _sound_on flag that the music and the other settings windows read. Update opens or closes
 * the window on Menu or I, copies the result into setting_on, and maps _sound_on to a _sound_vol
 * of 1 or 0. OnGUI shows the window and pauses time only while _mangto_life.mang_slow is false.
 * The window's buttons turn sound on or off, return to the title, resume or quit.
 */
using UnityEngine;

[System.Serializable]
public class _game_setting : MonoBehaviour
{
	public static bool setting_on; 
	public int _sound_vol; 
	public bool _setting; 	
	public Texture win; 	
	public Texture bu01; 	
	public Texture bu01a; 	
	public Texture bu02; 	
	public Texture bu03; 	
	public Texture bu04; 	
	public Texture credit; 	
	public Rect windowRect = new Rect(160,0,516,478);	
	public int bu01_x = 84;
	public int bu01_y = 275;
	public int bu02_x = 273;
	public int bu02_y = 120;
	public int bu03_x = 273;
	public int bu03_y = 120;
	public int bu04_x = 273;
	public int bu04_y = 275;
	public GUISkin gSkin; 	
	/// <summary>
	/// Static and set to true at first, so sound starts on and the player's choice lasts across
	/// scene loads.
	/// </summary>
	public static bool _sound_on = true;
	
	public virtual void Start () {
	}
	
	public virtual void Update () {
		iPhoneSettings.screenCanDarken = false;
		if (Input.GetKeyDown(KeyCode.Escape)) {
			Application.Quit();
		}
		if (Input.GetKeyDown(KeyCode.Menu) || Input.GetKeyDown(KeyCode.I)) {
			_setting = (!_setting);
		}
		// Both branches run every frame, so setting_on follows this window's state from frame to
		// frame.
		if (_setting) {
			setting_on = true;
		}
		if (!_setting) {
			setting_on = false;
		}
		if (_sound_on) {
			_sound_vol = 1;
		} else {
			_sound_vol = 0;
		}
	}
	
	public virtual void OnGUI () {
		if (gSkin) {
			// While this is true neither branch runs, so timeScale keeps whatever value it had.
			bool mang_slow = _mangto_life.mang_slow;
			if (_setting && !mang_slow) {
				windowRect = GUI.Window(0, windowRect, DoMyWindow, win, "My Window");
				// Time stays frozen for as long as the window is open; closing it lets the next
				// pass set timeScale back to 1.
				Time.timeScale = 0;
			} else if (!_setting && !mang_slow) {
				Time.timeScale = 1;
			}
		}
	}
	
	public virtual void DoMyWindow (int windowID) {
		// The sound button's texture shows the current state; a click flips the static flag, and
		// Update turns the new value into _sound_vol on the next frame.
		if (_sound_on) {
			if (GUI.Button(new Rect(bu01_x,bu01_y,159,156), bu01, "a")) {
				_sound_on = false;
			}
		} else if (!_sound_on) {
			if (GUI.Button(new Rect(bu01_x,bu01_y,159,156), bu01a, "a")) {
				_sound_on = true;
			}
		}
		if (GUI.Button(new Rect(bu02_x,bu02_y,159,156), bu02, "a")) {
			_setting = false;
			Application.LoadLevel("title");
		}
		if (GUI.Button(new Rect(bu03_x,bu03_y,159,156), bu03, "a")) {
			_setting = false;
			Time.timeScale = 1;
		}
		if (GUI.Button(new Rect(bu04_x,bu04_y,159,156), bu04, "a")) {
			_setting = false;
			Application.Quit();
		}
	}
	public virtual void Main () {
	}
}
