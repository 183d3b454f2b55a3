/*
 * Reports a single achievement at 100 percent whenever this object starts.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class NoirLeague : MonoBehaviour
{
    void Start ()
    {
        Social.ReportProgress("ACHIEVEMENT_ID_22", 100, success => { });
    }
}
