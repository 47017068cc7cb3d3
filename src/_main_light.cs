using UnityEngine;

[System.Serializable]
public class _main_light : MonoBehaviour {
	
	// Use this for initialization
	void  Start (){
		light.intensity = 0.884f;
		light.color = Color.white;
	}
	
	// Update is called once per frame
	void  Update (){
		var mainlight = _Level_count.level_counter;
		
		if(mainlight >= 9)
		{
			light.intensity = 1f;
			light.color = Color.blue;
		}
		else
		{
			light.intensity = 0.884f;
			light.color = Color.white;
		}
			
	}
	void  Main (){}
}
