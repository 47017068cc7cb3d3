/*
 * Steps a GUI texture through its frames once touch_screen is raised, changing frame every
 * changeInterval seconds.
 */
using UnityEngine;

[System.Serializable]
public class _touch_screen : MonoBehaviour
{
	public static bool touch_screen; 	
	public Texture[] textures; 	
	public float changeInterval = 0.33f;	
	
	public virtual void Start () {
		touch_screen = false;
	}
	
	public virtual void Update () {
		if (touch_screen) {
			if (textures.Length == 0) return;
			// For example, Time.time 1.0 with an interval of 0.33 gives 3, which wraps to frame 0
			// when there are 3 textures.
			int index = (int)(Time.time / changeInterval);
			index %= textures.Length;
			guiTexture.texture = textures[index];
		}
	}
	public virtual void Main () {
	}
}
