using UnityEngine;

[System.Serializable]
public class _gun_hidden : MonoBehaviour {
	
	// Update is called once per frame
	void  Update (){
		if(_Camera.game_start == true)
			renderer.enabled = true;
		else
			renderer.enabled = false;
	}
	void  Main (){}
}
