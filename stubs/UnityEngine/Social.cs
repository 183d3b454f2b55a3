// Stands in for the Unity engine: saved prefs and the achievements service behind Social.
using System;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> saved = new Dictionary<string, int>();
        public static int GetInt(string key) => saved.TryGetValue(key, out var value) ? value : 0;
        public static void SetInt(string key, int value) => saved[key] = value;
        public static void DeleteAll() => saved.Clear();
    }

    public static class Social
    {
        public static Local Active = new Local();
        public static void ReportProgress(string achievementID, double progress, Action<bool> callback) => Active.ReportProgress(achievementID, progress, callback);
    }
}

namespace UnityEngine.SocialPlatforms
{
    // Stands in for the achievements service, a sign-in service: it keeps every report, in order.
    public class Local
    {
        public readonly List<(string id, double progress)> reports = new List<(string id, double progress)>();

        public void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            reports.Add((achievementID, progress));
            callback(true);
        }
    }
}
