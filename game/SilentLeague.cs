/*
 * Reports one fixed achievement as complete when the object starts.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class SilentLeague : MonoBehaviour
{
    void Start ()
    {
        Social.ReportProgress("ACHIEVEMENT_ID_24", 100, success => { });
    }
}
