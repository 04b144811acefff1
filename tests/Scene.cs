using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine stand-in and Console are one per process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Builds a scene's objects as the scene wires them, and reads what the stand-in prints.
static class Scene
{
    /// <summary>
    /// Names repeat across calls; nothing here looks objects up by name.
    /// </summary>
    public static GameObject[] Objects(int count, bool active = true) =>
        Enumerable.Range(0, count).Select(i => { var o = new GameObject("Panle" + i); o.SetActive(active); return o; }).ToArray();

    public static T[] Make<T>(int count) where T : Component =>
        Enumerable.Range(0, count).Select(i => new GameObject(typeof(T).Name + i).AddComponent<T>()).ToArray();

    public static T Add<T>() where T : MonoBehaviour => new GameObject(typeof(T).Name).AddComponent<T>();

    // What the host was told while the action ran, one line each.
    public static string[] Said(Action action)
    {
        // The finally restores Console.Out even when the action throws, so later output isn't
        // caught by this writer.
        var was = Console.Out;
        var said = new StringWriter();
        Console.SetOut(said);
        try { action(); }
        finally { Console.SetOut(was); }
        // No output gives an empty array; blank lines are dropped.
        return said.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
    }

    /// <summary>
    /// Reads activeSelf, so a shown child of a hidden parent still counts as shown.
    /// </summary>
    public static bool[] Shown(params GameObject[] objects) => objects.Select(o => o.activeSelf).ToArray();
}
