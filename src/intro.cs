/*
 * Shows logo01 and fades it, then shows logo02 and fades that as well. Start waits 3 seconds, runs
 * Fade to the end, waits 1 second and raises logo_on. Update then starts logo2, which clears the
 * flag on its first step, so it runs only once.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class intro : MonoBehaviour
{
	public Texture2D logo01; 	
	public Texture2D logo02; 	
	public bool logo_on; 	
	
	public virtual IEnumerator Start () {
		guiTexture.texture = logo01;
		yield return new WaitForSeconds(3);
		yield return StartCoroutine_Auto(Fade(0.5f,0,1));
		yield return new WaitForSeconds(1);
		logo_on = true;
	}
	
	public virtual void Update () {
		if (logo_on) {
			StartCoroutine_Auto(logo2());
		}
	}
	
	/// <summary>
	/// i grows by deltaTime/length each frame, so length is the duration in seconds; fading from
	/// 0.5 to 0 over 1 second gives an alpha of 0.25 at half a second.
	/// </summary>
	public virtual IEnumerator Fade (float start, float end, float length) {
		float i = 0;
		while (i < 1) {
			float alpha = Mathf.Lerp(start,end,i);
			Color color = guiTexture.color;
			color.a = alpha;
			guiTexture.color = color;
			yield return null;
			i += (Time.deltaTime * (1 / length));
		}
	}
	
	public virtual IEnumerator logo2 () {
		if (logo_on) {
			logo_on = false;
			// A Lerp from 1 to 1 is 1, so the second logo appears fully opaque before its own
			// fade.
			float alpha = Mathf.Lerp(1,1,1);
			Color color = guiTexture.color;
			color.a = alpha;
			guiTexture.color = color;
			guiTexture.texture = logo02;
			yield return new WaitForSeconds(3);
			yield return StartCoroutine_Auto(Fade(0.5f,0,1));
		}
	}
	public virtual void Main () {
	}
}
