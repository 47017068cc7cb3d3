/*
 * Shows an ink overlay when the static muck_fire flag is set. The flag is cleared at once, then
 * the texture's alpha fades from 0 to 0.5, holds for view_time seconds and fades back out.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class _ink : MonoBehaviour {
	public Texture2D img01;
	public Texture2D img02;
	public static bool muck_fire;
	public float fade_in = 1.0f;
	public float view_time = 1.0f;
	public float fade_out = 1.0f;
	
	// Update is called once per frame
	void  Update (){
		if(muck_fire == true)
		{
			guiTexture.texture = img01;
			muck_fire = false;
			StartCoroutine(ink_fire());
		}
	}
	IEnumerator  ink_fire (){
		yield return StartCoroutine(Fade (0, 0.5f, fade_in));			
		yield return new WaitForSeconds(view_time);
		yield return StartCoroutine(Fade (0.5f, 0, fade_out));	
		
	}

	
	IEnumerator  Fade ( 	float start ,   	 float end ,   	 float length  ){
		// i grows by deltaTime/length each frame, so length is the fade time in seconds; for
		// example, length 1 at 60 fps gives about 60 steps.
		for(float i = 0; i < 1.0f; i += Time.deltaTime*(1/length)) 
		{ 
			Color color = guiTexture.color;
			color.a = Mathf.Lerp(start, end, i);
			guiTexture.color = color;
			yield return null; 
		} 
	
	}
		IEnumerator  End (){
		yield return StartCoroutine(Fade (0.5f, 0, 1));	
		
		guiTexture.texture = img02;
		
	}
	void  Main (){}
}
