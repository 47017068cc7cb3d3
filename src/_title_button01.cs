/*
 * A title button that stays hidden for three seconds and then shows its texture; a new touch whose
 * ray hits its collider within 100 units loads the credit scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class _title_button01 : MonoBehaviour
{
	public Texture2D textures; 
	
	/// <summary>
	/// The texture is assigned before hiding, so it is already in place when the renderer comes
	/// back on after the wait.
	/// </summary>
	public virtual IEnumerator Start () {
		renderer.material.mainTexture = textures;
		renderer.enabled = false;
		yield return new WaitForSeconds(3);
		renderer.enabled = true;
	}
	
	public virtual void Update () {
		Touch[] touches = Input.touches;
		int i = 0;
		int count = touches.Length;
		while(i < count) {
			Touch tA = touches[i];
			if (tA.phase == TouchPhase.Began) {
				var ray = Camera.main.ScreenPointToRay(tA.position);
				var hit = new RaycastHit();
				if (collider.Raycast(ray, out hit, 100)) {
					Application.LoadLevel("credit");
				}
			}
			i += 1;
		}
	}
	public virtual void Main () {
	}
}
