/*
 * On start, reads gold flags 1 to 8 and the saved level and reports achievements at full progress.
 * A saved level of 41 reports one, all eight flags at 1 report another, and each set of four flags
 * reports two. Every check runs each time Start runs.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class GoldenWinter : MonoBehaviour
{
    private int gold1;
    private int gold2;
    private int gold3;
    private int gold4;
    
    private int gold5;
    private int gold6;
    private int gold7;
    private int gold8;
    
    private int savedLevel;

    void Start () {
        // Missing keys read as 0, which counts as not collected in every check below.
        gold1 = PlayerPrefs.GetInt("Gold1");
        gold2 = PlayerPrefs.GetInt("Gold2");
        gold3 = PlayerPrefs.GetInt("Gold3");
        gold4 = PlayerPrefs.GetInt("Gold4");
        
        gold5 = PlayerPrefs.GetInt("Gold5");
        gold6 = PlayerPrefs.GetInt("Gold6");
        gold7 = PlayerPrefs.GetInt("Gold7");
        gold8 = PlayerPrefs.GetInt("Gold8");
        
        savedLevel = PlayerPrefs.GetInt("SavedLevel");
        if (savedLevel == 41)
            Social.ReportProgress("ACHIEVEMENT_ID_01", 100, success => { });
        if (gold1 == 1 && gold2 == 1 && gold3 == 1 && gold4 == 1 && gold5 == 1 && gold6 == 1 && gold7 == 1 && gold8 == 1)
            Social.ReportProgress("ACHIEVEMENT_ID_05", 100, success => { });
        if(gold1==1 && gold2==1 && gold3 ==1 && gold4 ==1)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_18", 100, success => { });
            Social.ReportProgress("ACHIEVEMENT_ID_19", 100, success => { });
        }
        if(gold5 ==1 && gold6 ==1 && gold7 ==1 && gold8 ==1)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_20", 100, success => { });
            Social.ReportProgress("ACHIEVEMENT_ID_21", 100, success => { });
        }
    }
}
