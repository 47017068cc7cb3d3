using UnityEngine;
using System.Collections;

[System.Serializable]
public class _title_button01 : MonoBehaviour
{
	public Texture2D textures; 
	
	public virtual IEnumerator Start () {
		renderer.material.mainTexture = textures;
		renderer.enabled = false;
		yield return new WaitForSeconds(3);
		renderer.enabled = true;
	}
	
	public virtual void Update () {
		Touch[] tArray_1 = Input.touches;
		int i_1 = 0;
		int len_1 = tArray_1.Length;
		while(i_1 < len_1) {
			Touch tA = tArray_1[i_1];
			if (tA.phase == TouchPhase.Began) {
				var ray = Camera.main.ScreenPointToRay(tA.position);
				var hit = new RaycastHit();
				if (collider.Raycast(ray, out hit, 100)) {
					Application.LoadLevel("credit");
				}
			}
			i_1 += 1;
		}
	}
	public virtual void Main () {
	}
}
