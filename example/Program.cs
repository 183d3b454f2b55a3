// Plays Unity's part for one scene: saves the prefs, creates the scene's objects with the real
// scripts, calls Start and Update as Unity would, and prints what they did.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public static class Program
{
    public const float Step = 0.1f;

    public static int Main(string[] args)
    {
        var type = args.Length > 0 ? typeof(PrefabAtPoint).Assembly.GetType(args[0]) : null;
        if (type == null || !type.IsSubclassOf(typeof(MonoBehaviour)))
        {
            Console.Error.WriteLine("Unknown script: " + args.FirstOrDefault());
            return 1;
        }
        if (type == typeof(PrefabAtPoint))
            return Place(args.Skip(1).ToArray());
        foreach (var pair in args.Skip(1).Select(arg => arg.Split('=')))
            PlayerPrefs.SetInt(pair[0], int.Parse(pair[1]));
        var reports = StartScene(type);
        foreach (var report in reports)
            Console.WriteLine(report.id + " " + report.progress);
        Console.WriteLine(reports.Count + " achievement(s) reported");
        var script = GameObject.scene[0].GetComponent(type);
        foreach (var field in type.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly))
            Console.WriteLine(field.Name + " = " + field.GetValue(script));
        return 0;
    }

    // Loads a scene holding one object with the script, as Unity does, and returns what it reported.
    public static List<(string id, double progress)> StartScene(Type script)
    {
        Social.Active = new Local();
        var gameObject = new GameObject(script.Name);
        gameObject.AddComponent(script);
        gameObject.SendMessage("Start");
        return Social.Active.reports;
    }

    // A camera at (0, 2, -10) looking along +z, a wall before it and the ground under both.
    public static PrefabAtPoint BuildScene(float rate)
    {
        var ground = new GameObject("Ground").AddComponent<BoxCollider>();
        ground.center = new Vector3(0, -0.5f, 0);
        ground.size = new Vector3(20, 1, 20);
        var wall = new GameObject("Wall").AddComponent<BoxCollider>();
        wall.transform.position = new Vector3(0, 2, 5);
        wall.size = new Vector3(8, 4, 1);
        var camera = new GameObject("Camera");
        camera.transform.position = new Vector3(0, 2, -10);
        camera.AddComponent<Camera>();
        var placer = camera.AddComponent<PrefabAtPoint>();
        placer.rate = rate;
        placer.@object = new GameObject("Prefab").transform;
        return placer;
    }

    // Plays one frame: "x,y" holds mouse 0 at that screen point, "-" releases it.
    public static void Frame(PrefabAtPoint placer, string frame)
    {
        Time.time += Step;
        Input.heldKeys.Clear();
        if (frame != "-")
        {
            var point = frame.Split(',').Select(p => float.Parse(p, CultureInfo.InvariantCulture)).ToArray();
            Input.mousePosition = new Vector3(point[0], point[1], 0);
            Input.heldKeys.Add("mouse 0");
        }
        placer.gameObject.SendMessage("Update");
    }

    static int Place(string[] args)
    {
        var rate = args.FirstOrDefault(arg => arg.StartsWith("rate="));
        var placer = BuildScene(rate == null ? 0 : float.Parse(rate.Substring(5), CultureInfo.InvariantCulture));
        Console.WriteLine("screen " + Screen.width + "x" + Screen.height + ", step " + Step + "s");
        foreach (var frame in args.Where(arg => arg != rate))
        {
            int count = GameObject.scene.Count;
            Frame(placer, frame);
            foreach (var copy in GameObject.scene.Skip(count))
                Console.WriteLine("t=" + Time.time.ToString("F1", CultureInfo.InvariantCulture) + " " + copy.name + " at " + copy.transform.position + " rotation " + copy.transform.rotation);
        }
        return 0;
    }
}
