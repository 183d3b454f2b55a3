/*
 * Checks eight stored gold flags and the saved level once when the object starts, and reports
 * matching achievements as complete. A saved level of 41 reports one achievement. All eight flags
 * at 1 report a second. Flags 25 to 28 and flags 29 to 32 each report a pair when their four are
 * all 1.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class GoldenCity : MonoBehaviour
{
    private int gold25;
    private int gold26;
    private int gold27;
    private int gold28;
    
    private int gold29;
    private int gold30;
    private int gold31;
    private int gold32;
    
    private int savedLevel;
    
    void Start () {
        gold25 = PlayerPrefs.GetInt("Gold25");
        gold26 = PlayerPrefs.GetInt("Gold26");
        gold27 = PlayerPrefs.GetInt("Gold27");
        gold28 = PlayerPrefs.GetInt("Gold28");
        
        gold29 = PlayerPrefs.GetInt("Gold29");
        gold30 = PlayerPrefs.GetInt("Gold30");
        gold31 = PlayerPrefs.GetInt("Gold31");
        gold32 = PlayerPrefs.GetInt("Gold32");
        
        savedLevel = PlayerPrefs.GetInt("SavedLevel");
        if (savedLevel == 41)
            Social.ReportProgress("ACHIEVEMENT_ID_01", 100, success => { });
        // Only an exact 1 counts, so any other stored value blocks the report. The success
        // callbacks are empty, so failures go unnoticed.
        if (gold25 == 1 && gold26 == 1 && gold27 == 1 && gold28 == 1 && gold29 == 1 && gold30 == 1 && gold31 == 1 && gold32 == 1)
            Social.ReportProgress("ACHIEVEMENT_ID_03", 100, success => { });
        
        if(gold25==1 && gold26==1 && gold27 ==1 && gold28 ==1)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_10", 100, success => { });
            Social.ReportProgress("ACHIEVEMENT_ID_11", 100, success => { });
        }
        
        if(gold29 ==1 && gold30 ==1 && gold31 ==1 && gold32 ==1)
        {
            Social.ReportProgress("ACHIEVEMENT_ID_12", 100, success => { });
            Social.ReportProgress("ACHIEVEMENT_ID_13", 100, success => { });
        }
    }
}
