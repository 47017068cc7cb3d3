/*
 * Shows material1 and raises wolf_cry four seconds later; Update handles the flag by switching to
 * material2 and then loading the title after six more seconds, about ten seconds in all.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class _title_wolf : MonoBehaviour
{
	public static bool wolf_cry; 
	public bool texture_on; 
	public Texture2D material1; 
	public Texture2D material2; 
	
	public virtual IEnumerator Start () {
		renderer.material.mainTexture = material1;
		yield return new WaitForSeconds(4);
		wolf_cry = true;
	}
	
	public virtual void Update () {
		// The flag is cleared at once, so only one crying coroutine starts.
		if (wolf_cry) {
			wolf_cry = false;
			texture_on = true;
			StartCoroutine_Auto(wolf_crying());
		}
		// Escape is checked on key release here, whereas the settings scripts quit on key press.
		if (Input.GetKeyUp(KeyCode.Escape)) {
			Application.Quit();
		}
	}
	
	public virtual IEnumerator wolf_crying () {
		if (texture_on) {
			texture_on = false;
			renderer.material.mainTexture = material2;
			yield return new WaitForSeconds(6);
			Application.LoadLevel("title");
		}
	}
	public virtual void Main () {
	}
}
