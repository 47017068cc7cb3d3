/*
 * Flashes the heart_add texture for one second whenever another script sets the static heart flag.
 * The add field stops the coroutine from restarting, and both flags reset afterwards.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class _heart_add : MonoBehaviour {
	public Texture2D point_null;
	public Texture2D heart_add;
	public bool add;
	public static bool heart;
	
	// Update is called once per frame
	void  Update (){
		if(heart ==	true && add == false)
		{
			add = true;
			StartCoroutine(heart_plus());
		}
	}
	IEnumerator  heart_plus (){
		if(add == true)
		{
			guiTexture.texture = heart_add;
			yield return new WaitForSeconds(1);
			guiTexture.texture = point_null;
			add = false;
			heart =	false;
		}
	}
	void  Main (){}
}
