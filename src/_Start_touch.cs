/*
 * Loads the manual scene when a new touch's camera ray hits this object's own collider within 100
 * units.
 */
using UnityEngine;

[System.Serializable]
public class _Start_touch : MonoBehaviour
{
	
	public virtual void Update () {
		Touch[] touches = Input.touches;
		int i = 0;
		int count = touches.Length;
		while(i < count) {
			Touch tA = touches[i];
			// Only touches that have just begun count, so a finger held down triggers a single
			// load.
			if (tA.phase == TouchPhase.Began) {
				var ray = Camera.main.ScreenPointToRay(tA.position);
				var hit = new RaycastHit();
				if (collider.Raycast(ray, out hit, 100)) {
					Application.LoadLevel("manual");
				}
			}
			i += 1;
		}
	}
	public virtual void Main () {
	}
}
