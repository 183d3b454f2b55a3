/*
 * Reports its own achievement on start, then also reports the shared achievement when the saved
 * level is 41.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class Smile : MonoBehaviour
{
    private int savedLevel;
    void Start () {
        Social.ReportProgress("ACHIEVEMENT_ID_25", 100, success => { });
        savedLevel = PlayerPrefs.GetInt("SavedLevel");
        if (savedLevel == 41)
            Social.ReportProgress("ACHIEVEMENT_ID_01", 100, success => { });
    }
}
