/*
 * Marks one achievement fully complete each time this object starts.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class RoomBowl : MonoBehaviour
{
    void Start ()
    {
        Social.ReportProgress("ACHIEVEMENT_ID_23", 100, success => { });
    }
}
