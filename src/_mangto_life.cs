/*
 * Tracks the mangto's lives in the static mang_life, starting at 5, and shows one texture per
 * count, with cycling frames at one life. At zero, game_end is set one time and game_over slows
 * time to 0.3, waits, restores the timescale and loads the game_over scene. Other scripts ask for
 * an extra life through h_add_life, which also starts the heart flash.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class _mangto_life : MonoBehaviour {
	public float changeInterval = 0.33f;
	public Texture2D life_none;
	public Texture2D life_img00;
	public Texture[] life_img01;
	public Texture2D life_img02;
	public Texture2D life_img03;
	public Texture2D life_img04;
	public Texture2D life_img05;
	public static int mang_life = 5;
	public static bool game_end;
	public static bool h_add_life;
	public static bool mang_slow;
	// Use this for initialization
	void  Start (){
		mang_life = 5;
		game_end = false;
		h_add_life = false;
		mang_slow = false;
		Time.timeScale = 1;
	}
	
	// Update is called once per frame
	void  Update (){
		if(_Camera.game_start == true)
		{
			if(h_add_life == true)
			{
				addd_life();
			}
		if(mang_life <= 0 && !game_end)
		{
			guiTexture.texture = life_img00;
			game_end = true;
			StartCoroutine(game_over());
			
		}
		if(mang_life == 1)
		{
			int index = (int)(Time.time / changeInterval);
			index = index % life_img01.Length;
			guiTexture.texture = life_img01[index];
		}
		if(mang_life == 2)
			guiTexture.texture = life_img02;
		if(	mang_life == 3)
			guiTexture.texture = life_img03;
		if(mang_life == 4)
			guiTexture.texture = life_img04;
		if(mang_life == 5)
			guiTexture.texture = life_img05;
		}
		if(mang_slow == true)
		{
			Time.timeScale = 0.3f;
		}
			
	}
	
	IEnumerator game_over (){
		_Camera.mangto_cam_pos = true;
		mang_slow = true;
		if(game_end == true)
		{
			// WaitForSeconds uses scaled time, so at a timeScale of 0.3 this 3-second wait lasts
			// about 10 real seconds.
			yield return new WaitForSeconds(3);
			Time.timeScale = 1;
			Application.LoadLevel("game_over");
		}
	}
	void addd_life(){
		if(h_add_life == true)
		{
			h_add_life = false;
			_heart_add.heart = true;
			mang_life += 1;
		}
	}
	void  Main (){}
}
