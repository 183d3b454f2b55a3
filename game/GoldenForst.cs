/*
 * On start, loads gold flags 17 to 24 and the saved level, then reports achievements at 100
 * percent. Level 41 gives one achievement, the full set of eight flags gives another, and each
 * group of four flags gives two more. The groups are checked independently, so one full group
 * reports its pair even when the other group is incomplete.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class GoldenForst : MonoBehaviour
{
    private int gold17;
    private int gold18;
    private int gold19;
    private int gold20;
    
    private int gold21;
    private int gold22;
    private int gold23;
    private int gold24;
    
    private int savedLevel;

    void Start () {
        // A key that was never saved reads as 0 and keeps its group's achievements from being
        // reported.
        gold17 = PlayerPrefs.GetInt("Gold17");
        gold18 = PlayerPrefs.GetInt("Gold18");
        gold19 = PlayerPrefs.GetInt("Gold19");
        gold20 = PlayerPrefs.GetInt("Gold20");
        
        gold21 = PlayerPrefs.GetInt("Gold21");
        gold22 = PlayerPrefs.GetInt("Gold22");
        gold23 = PlayerPrefs.GetInt("Gold23");
        gold24 = PlayerPrefs.GetInt("Gold24");
        
        savedLevel = PlayerPrefs.GetInt("SavedLevel");
        if (savedLevel == 41)
            Social.ReportProgress("ACHIEVEMENT_ID_01", 100, success => { });
        if (gold17 == 1 && gold18 == 1 && gold19 == 1 && gold20 == 1 && gold21 == 1 && gold22 == 1 && gold23 == 1 && gold24 == 1)
            Social.ReportProgress("ACHIEVEMENT_ID_04", 100, success => { });
        if(gold17 ==1 && gold18 ==1 && gold19 ==1 && gold20 ==1)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_14", 100, success => { });
            Social.ReportProgress("ACHIEVEMENT_ID_15", 100, success => { });
        }
        if(gold21 ==1 && gold22 ==1 && gold23 ==1 && gold24 ==1)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_16", 100, success => { });
            Social.ReportProgress("ACHIEVEMENT_ID_17", 100, success => { });
        }
    }
}
