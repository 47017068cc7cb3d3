/*
 * Plays the new-record animations once bg_ani.new_score becomes true; ani_start stops them from
 * restarting every frame.
 */
using UnityEngine;

[System.Serializable]
public class new_recorder : MonoBehaviour
{

	public bool ani_start; 	

	public virtual void Start () {
		ani_start = false;
	}
	
	public virtual void Update () {
		if (bg_ani.new_score) {
			if (!ani_start) { 
				ani_play();
			}
		}
	}
	
	public virtual void ani_play () {
		animation.CrossFade("new_recorder");
		animation.CrossFade("new_recorder2");
		ani_start = true;
	}
	public virtual void Main () {
		// Makes every clip loop by default, but new_recorder plays once and new_recorder2 runs on
		// layer -1.
		animation.wrapMode = WrapMode.Loop;
		animation["new_recorder"].wrapMode = WrapMode.Once;
		animation["new_recorder2"].layer = (-1);
	}
}
