/*
 * Drives a fired shot: each LateUpdate lowers global gravity, pushes the rigidbody forward and
 * spins it. Any collision destroys the shot.
 */
using UnityEngine;

[System.Serializable]
public class _gun_tan : MonoBehaviour {
	
	void  LateUpdate (){
		Physics.gravity = new Vector3 (0, -1.5f, 0);
		rigidbody.AddForce (Vector3.forward * Time.deltaTime * 2500);
		
		transform.Rotate (Time.deltaTime * 500, Time.deltaTime * 500, 0); //transform rotation
	}
	
	
	void  OnCollisionEnter ( Collision collision  ){
		if (collision != null)
			Destroy (gameObject);
	}
	void  Main (){}
}
