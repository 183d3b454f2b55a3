/*
 * On start, reports the Discoball achievement complete, and the level 41 one when the saved level
 * is 41.
 */
using UnityEngine;

public class Discoball : MonoBehaviour {
	private int savedLevel;
	void Start () {
		UnityEngine.Social.ReportProgress("ACHIEVEMENT_ID_DISCOBALL",100.0f,(bool success) => {
		});
		savedLevel=PlayerPrefs.GetInt("SavedLevel");
		if(savedLevel==41){
			UnityEngine.Social.ReportProgress("ACHIEVEMENT_ID_LEVEL_41",100.0f,(bool success) => {
			});
		}
	}

}
