using UnityEngine;
using UnityEngine.SocialPlatforms;

public class Smile : MonoBehaviour
{
    private int king;
    void Start () {
        // Always sent; the level achievement below needs SavedLevel exactly 41.
        Social.ReportProgress("ACHIEVEMENT_ID_25", 100, success => { });
        king = PlayerPrefs.GetInt("SavedLevel");
        if (king == 41)
            Social.ReportProgress("ACHIEVEMENT_ID_01", 100, success => { });
    }
}
