/*
 * Runs each scene script through Program.StartScene with chosen prefs and checks the reports it
 * collects, then drives the placer scene frame by frame and checks the copies it adds to
 * GameObject.scene. Prefs, scene and clock are static, so without the reset in the constructor one
 * test's state would reach the next.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// One scene at a time, as in Unity: each test starts from empty prefs, scene and clock.
public class JobTests
{
    /// <summary>
    /// xUnit builds a new instance for every test, so this reset runs before each one.
    /// </summary>
    public JobTests()
    {
        PlayerPrefs.DeleteAll();
        GameObject.scene.Clear();
        Time.time = 0;
    }

    /// <summary>
    /// Prefs are set before StartScene because Start runs inside it. Prefs from an earlier call in
    /// the same test stay set. Each report becomes "id progress", so a progress of 100 reads "100".
    /// </summary>
    static string[] Start(Type script, params (string key, int value)[] prefs)
    {
        foreach (var pref in prefs)
            PlayerPrefs.SetInt(pref.key, pref.value);
        return Program.StartScene(script).Select(report => report.id + " " + report.progress).ToArray();
    }

    [Fact]
    public void SceneScriptReportsItsOwnAchievement()
    {
        Assert.Equal(new[] { "ACHIEVEMENT_ID_AQUA_BASKET 100" }, Start(typeof(AquaBasket)));
        // Each StartScene call gives Social a new Local, so each side holds only its own scene's
        // reports.
        Assert.NotEqual(Start(typeof(SpaceGolf)), Start(typeof(SwampVolley)));
    }

    [Fact]
    public void LevelAchievementOnlyAtExactly41()
    {
        Assert.Equal(new[] { "ACHIEVEMENT_ID_CHRISTMAS 100", "ACHIEVEMENT_ID_LEVEL_41 100" }, Start(typeof(Christmas), ("SavedLevel", 41)));
        Assert.Equal(new[] { "ACHIEVEMENT_ID_27 100" }, Start(typeof(Sviborg), ("SavedLevel", 40)));
    }

    [Fact]
    public void DeathCountersReportAtExactCounts()
    {
        Assert.Equal(new[] { "ACHIEVEMENT_ID_FLAME_50 100", "ACHIEVEMENT_ID_GUIL_20 100" },
            Start(typeof(DeathAchievements), ("flameCounter", 50), ("guilCounter", 20), ("mineCounter", 21)));
    }

    [Fact]
    public void GoldMedalsReportEachFullHalfAndTheWholeWorld()
    {
        var half = Enumerable.Range(25, 4).Select(n => ("Gold" + n, 1)).ToArray();
        Assert.Equal(new[] { "ACHIEVEMENT_ID_10 100", "ACHIEVEMENT_ID_11 100" }, Start(typeof(GoldenCity), half));
        var all = Enumerable.Range(25, 8).Select(n => ("Gold" + n, 1)).ToArray();
        Assert.Equal(new[] { "ACHIEVEMENT_ID_03", "ACHIEVEMENT_ID_10", "ACHIEVEMENT_ID_11", "ACHIEVEMENT_ID_12", "ACHIEVEMENT_ID_13" },
            Start(typeof(GoldenCity), all).Select(report => report.Split(' ')[0]));
        // Gold25 to Gold31 still hold 1 from the call above, and only Gold32 changes to 2. With
        // these prefs the test expects ACHIEVEMENT_ID_03, 12 and 13 to drop out.
        Assert.Equal(new[] { "ACHIEVEMENT_ID_10 100", "ACHIEVEMENT_ID_11 100" }, Start(typeof(GoldenCity), ("Gold32", 2)));
    }

    [Fact]
    public void SimpleMeshCombineHoldsItsDefaults()
    {
        var combine = (SimpleMeshCombine)new GameObject("Meshes").AddComponent(typeof(SimpleMeshCombine));
        Assert.Equal("Combined_Meshes", combine.meshName);
        Assert.False(combine._advanced || combine._savedPrefab || combine._generateLightmapUV);
        Assert.Equal("Simple Mesh Combine", typeof(SimpleMeshCombine).GetCustomAttributes(false).OfType<AddComponentMenu>().Single().componentMenu);
    }

    [Fact]
    public void ClickPlacesOneCopyPerRateOnTheSurface()
    {
        var placer = Program.BuildScene(0.25f);
        int before = GameObject.scene.Count;
        // Pixel (320, 240) is the centre of 640x480, so the ray runs straight along +z from (0, 2,
        // -10). It passes above the ground, whose top is y = 0, and enters the wall's near face at
        // z = 5 - 0.5 = 4.5. That face's normal is (0, 0, -1).
        Program.Frame(placer, "320,240");
        var copy = GameObject.scene.Last();
        Assert.Equal("Prefab(Clone)", copy.name);
        Assert.Equal((0f, 2f, 4.5f), (copy.transform.position.x, copy.transform.position.y, copy.transform.position.z));
        var up = copy.transform.rotation * Vector3.up;
        Assert.Equal(-1f, up.z, 4);
        // This frame comes 0.1 s after the first, which is less than the 0.25 rate.
        Program.Frame(placer, "320,240");
        Assert.Equal(before + 1, GameObject.scene.Count);
        // Released, then a click on the sky places nothing, and the wall click after it still waits.
        Program.Frame(placer, "-");
        // The top-left pixel's ray is at x ≈ -11.2 by z = 4.5, beyond the wall's -4 to 4, and it
        // climbs away from the ground.
        Program.Frame(placer, "0,479");
        Program.Frame(placer, "320,240");
        Assert.Equal(before + 1, GameObject.scene.Count);
    }
}
