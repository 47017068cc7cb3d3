/*
 * Shows an animated indicator while _guns.san_tans is set, stepping through san_tan_on every
 * changeInterval seconds, and shows san_tan_null otherwise.
 */
using UnityEngine;

[System.Serializable]
public class _san_tan_view : MonoBehaviour {
	public float changeInterval = 0.33f;
	public Texture2D san_tan_null;
	public Texture[] san_tan_on;
	
	// Update is called once per frame
	void  Update (){
		if(_guns.san_tans == true)
		{
			int index = (int)(Time.time / changeInterval);
			index = index % san_tan_on.Length;
			guiTexture.texture = san_tan_on[index];
			
		}
		else
			guiTexture.texture = san_tan_null;
	
	}
	void  Main (){}
}
