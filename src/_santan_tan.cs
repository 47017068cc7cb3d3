/*
 * Pushes a special shot forward each LateUpdate with global gravity set to zero, and destroys it
 * when it enters a hit-tagged trigger.
 */
using UnityEngine;

[System.Serializable]
public class _santan_tan : MonoBehaviour {
	
	void  LateUpdate (){
		Physics.gravity = new Vector3 (0, 0, 0);
		rigidbody.AddForce (Vector3.forward * Time.deltaTime * 2500);	
	}
	
	void OnTriggerEnter (  Collider other  ){

		if(other.gameObject.tag == "hit")
		{
			Destroy(gameObject);
		}
	}
	
	void  Main (){}
}
