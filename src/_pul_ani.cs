using UnityEngine;

[System.Serializable]
public class _pul_ani : MonoBehaviour {
	
	// Update is called once per frame
	void  Update (){
	
	}
	void  Main (){
		animation.wrapMode = WrapMode.Loop;
	}
}
