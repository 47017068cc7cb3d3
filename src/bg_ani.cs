/*
 * The game-over background. On Start it raises the static new_score, which new_recorder reads, when
 * the final score is above the best one kept in PlayerPrefs, and keeps the new best; otherwise it
 * clears the flag.
 */
using System;
using UnityEngine;

[Serializable]
public class bg_ani : MonoBehaviour
{
	public static bool new_score;

	public virtual void Start()
	{
		int total_count = _times.total_count;
		if (total_count > PlayerPrefs.GetInt("best_score"))
		{
			bg_ani.new_score = true;
			PlayerPrefs.SetInt("best_score", total_count);
		}
		else
		{
			bg_ani.new_score = false;
		}
	}

	public virtual void Main()
	{
	}
}
