/*
 * While the static m_danger flag is set, cycles through the damage_img frames, one every
 * changeInterval seconds of game time. Otherwise it shows damage_null.
 */
using UnityEngine;

[System.Serializable]
public class _mangto_danger : MonoBehaviour {
	public float changeInterval = 0.33f;
	public Texture damage_null;
	public Texture[] damage_img;
	public static bool m_danger;
	
	// Use this for initialization
	void  Start (){
		m_danger = false;
	}
	
	void  Update (){
		if(m_danger == true)
		{
			int index = (int)(Time.time / changeInterval);
			index = index % damage_img.Length;
			guiTexture.texture = damage_img[index];
		}
		else
			guiTexture.texture = damage_null;
	}
	void  Main (){}
}
