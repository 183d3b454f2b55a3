using UnityEngine;

public class Earth : MonoBehaviour {
	private int king;
	void Start () {
		UnityEngine.Social.ReportProgress("ACHIEVEMENT_ID_EARTH",100.0f,(bool success) => {
		});
		king=PlayerPrefs.GetInt("SavedLevel");
		// Exact match only; a missing SavedLevel key reads as 0.
		if(king==41){
			UnityEngine.Social.ReportProgress("ACHIEVEMENT_ID_LEVEL_41",100.0f,(bool success) => {
			});
		}
	}

}
