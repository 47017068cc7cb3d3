/*
 * Attaches no behavior: its Update and Main bodies are empty.
 */
using UnityEngine;

[System.Serializable]
public class _prefab_random : MonoBehaviour {
	
	void  Update (){
	}
	void  Main (){}
}
