using UnityEngine;

[System.Serializable]
public class _santan_tan_paticle : MonoBehaviour {
	
	// Update is called once per frame
	void  Update (){
		
	}
	void  Main (){}
}
