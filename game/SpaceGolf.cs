/*
 * Reports one achievement at full progress each time this object starts.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class SpaceGolf : MonoBehaviour
{
    void Start ()
    {
        Social.ReportProgress("ACHIEVEMENT_ID_26", 100, success => { });
    }
}
