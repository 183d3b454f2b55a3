/*
 * Reports its own achievement first, then reads the saved level and reports the shared achievement
 * if it equals 41.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class Sviborg : MonoBehaviour
{
    private int savedLevel;
    void Start () {
        Social.ReportProgress("ACHIEVEMENT_ID_27", 100, success => { });
        savedLevel = PlayerPrefs.GetInt("SavedLevel");
        if (savedLevel == 41)
            Social.ReportProgress("ACHIEVEMENT_ID_01", 100, success => { });
    }
}
