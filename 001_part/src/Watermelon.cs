using UnityEngine;
using UnityEngine.SocialPlatforms;

public class Watermelon : MonoBehaviour
{
    private int king;
    void Start () {
        // Always sent first; the level achievement below needs exactly 41.
        Social.ReportProgress("ACHIEVEMENT_ID_28", 100, success => { });
        king = PlayerPrefs.GetInt("SavedLevel");
        if (king == 41)
            Social.ReportProgress("ACHIEVEMENT_ID_01", 100, success => { });
    }
}
