/*
 * On start, reads the stored death counters and reports each threshold achievement whose counter
 * sits exactly at its threshold.
 */
using UnityEngine;

public class DeathAchievements : MonoBehaviour {
    
    void Start () {
		// The checks test equality, not at-least, so a counter already past 20, such as 21,
		// reports nothing here, and a missing key reads as 0.
		if(PlayerPrefs.GetInt("flameCounter")==20)
		{
			UnityEngine.Social.ReportProgress("ACHIEVEMENT_ID_FLAME_20",100.0f,(bool success) => {
			});
		}
		if(PlayerPrefs.GetInt("flameCounter")==50)
		{
			UnityEngine.Social.ReportProgress("ACHIEVEMENT_ID_FLAME_50",100.0f,(bool success) => {
			});
		}
		if(PlayerPrefs.GetInt("guilCounter")==20)
		{
			UnityEngine.Social.ReportProgress("ACHIEVEMENT_ID_GUIL_20",100.0f,(bool success) => {
			});
		}
		
		if(PlayerPrefs.GetInt("mineCounter")==20)
		{
			UnityEngine.Social.ReportProgress("ACHIEVEMENT_ID_MINE_20",100.0f,(bool success) => {
			});
		}
		if(PlayerPrefs.GetInt("mineCounter")==50)
		{
			UnityEngine.Social.ReportProgress("ACHIEVEMENT_ID_MINE_50",100.0f,(bool success) => {
			});
		}
	}
}
