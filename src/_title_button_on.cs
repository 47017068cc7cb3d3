/*
 * Switches this GUI texture between bu_on and bu_null every frame to match
 * _title_logo.title_button_on.
 */
using UnityEngine;

[System.Serializable]
public class _title_button_on : MonoBehaviour
{
	public Texture2D bu_null; 
	public Texture2D bu_on; 
	
	public virtual void Update () {
		if (_title_logo.title_button_on) {
			guiTexture.texture = bu_on;
		} else {
			guiTexture.texture = bu_null;
		}
	}
	public virtual void Main () {
	}
}
