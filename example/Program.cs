// The host's part for Scene0, as Unity would play it: the scene's objects, Scene0APPUpdata with LocalVersionNum
// from the first argument, played with Player.Run(); then prints which panel is shown.
// http_proxy=http://127.0.0.1:<port> dotnet run --project example -- <LocalVersionNum>
using System;
using UnityEngine;
using UnityEngine.UI;

// The page is built as the scene builds it, with every inspector field given its own object.
var app = new GameObject("Scene0").AddComponent<Scene0APPUpdata>();
// The first argument must be an integer, or int.Parse throws before anything plays.
app.LocalVersionNum = int.Parse(args[0]);
app.WaitPnale = new GameObject("WaitPnale");
app.ChooseUpdataPnale = new GameObject("ChooseUpdataPnale");
app.MustUpdataPnale = new GameObject("MustUpdataPnale");
app.MustUpBtn = new GameObject("MustUpBtn").AddComponent<Button>();
app.ChooseUpBtn = new GameObject("ChooseUpBtn").AddComponent<Button>();
app.NoUpBtn = new GameObject("NoUpBtn").AddComponent<Button>();

// Returns once no routine is left or the frame bound is reached, so the panels below are in their
// final state.
Player.Run();

foreach (var panel in new[] { app.WaitPnale, app.ChooseUpdataPnale, app.MustUpdataPnale })
    if (panel.activeSelf)
        Console.WriteLine(panel.name + " shown");
