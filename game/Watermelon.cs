/*
 * On start, reports its own achievement, then reports the shared achievement too when the stored
 * saved level is 41.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class Watermelon : MonoBehaviour
{
    private int savedLevel;
    void Start () {
        Social.ReportProgress("ACHIEVEMENT_ID_28", 100, success => { });
        savedLevel = PlayerPrefs.GetInt("SavedLevel");
        if (savedLevel == 41)
            Social.ReportProgress("ACHIEVEMENT_ID_01", 100, success => { });
    }
}
