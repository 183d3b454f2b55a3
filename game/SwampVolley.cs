/*
 * Reports a single achievement as complete when this object starts.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class SwampVolley : MonoBehaviour
{
    void Start ()
    {
        Social.ReportProgress("ACHIEVEMENT_ID_29", 100, success => { });
    }
}
