/*
 * Reads eight stored gold flags and the saved level when the object starts, then reports
 * achievements to the active social platform at 100 percent. A saved level of 41 reports one
 * achievement, all eight flags set to 1 report another, and each group of four flags reports its
 * own pair. The fields only hold the values for these checks.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class GoldenCanyon : MonoBehaviour
{
    private int gold9;
    private int gold10;
    private int gold11;
    private int gold12;
    
    private int gold13;
    private int gold14;
    private int gold15;
    private int gold16;
    
    private int savedLevel;

    void Start () {
        // PlayerPrefs returns 0 for a missing key, so an unset flag fails every check below.
        gold9 = PlayerPrefs.GetInt("Gold9");
        gold10 = PlayerPrefs.GetInt("Gold10");
        gold11 = PlayerPrefs.GetInt("Gold11");
        gold12 = PlayerPrefs.GetInt("Gold12");
        
        gold13 = PlayerPrefs.GetInt("Gold13");
        gold14 = PlayerPrefs.GetInt("Gold14");
        gold15 = PlayerPrefs.GetInt("Gold15");
        gold16 = PlayerPrefs.GetInt("Gold16");
        
        savedLevel = PlayerPrefs.GetInt("SavedLevel");
        if (savedLevel == 41)
            Social.ReportProgress("ACHIEVEMENT_ID_01", 100, success => { });
        if (gold9 == 1 && gold10 == 1 && gold11 == 1 && gold12 == 1 && gold13 == 1 && gold14 == 1 && gold15 == 1 && gold16 == 1)
            Social.ReportProgress("ACHIEVEMENT_ID_02", 100, success => { });
        if(gold9==1 && gold10==1 && gold11 ==1 && gold12 ==1)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_06", 100, success => { });
            Social.ReportProgress("ACHIEVEMENT_ID_07", 100, success => { });
        }
        if(gold13 ==1 && gold14 ==1 && gold15 ==1 && gold16 ==1)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_08", 100, success => { });
            Social.ReportProgress("ACHIEVEMENT_ID_09", 100, success => { });
        }
    }
}
