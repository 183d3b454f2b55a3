using UnityEngine;
using UnityEngine.SocialPlatforms;

public class Sviborg : MonoBehaviour
{
    private int king;
    void Start () {
        Social.ReportProgress("ACHIEVEMENT_ID_27", 100, success => { });
        // A missing SavedLevel reads as 0, so only exactly 41 reports.
        king = PlayerPrefs.GetInt("SavedLevel");
        if (king == 41)
            Social.ReportProgress("ACHIEVEMENT_ID_01", 100, success => { });
    }
}
