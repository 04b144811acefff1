/*
 * Tests Scene0's update check against a local version server that serves Version.txt from a
 * temporary folder. The static constructor starts that server once on a free loopback port and
 * routes all HTTP through it with http_proxy, so the app's own address is left as it stands.
 * Scene0 writes or deletes the served file, wires the scene's panels and buttons, and runs the
 * player until the check is done. The tests then read which panel shows and what the host was
 * told.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Scene;

// Scene0's update check against the version server stand-in, started here on a free loopback port with its own folder.
public class UpdateCheckTests
{
    /// <summary>
    /// A single folder for the whole test class; each call to Scene0 rewrites the one file in it.
    /// </summary>
    static readonly string Folder = Directory.CreateTempSubdirectory().FullName;

    static UpdateCheckTests()
    {
        // Port 0 lets the system pick a free port; it is read and released so the server can bind
        // to it.
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        VersionServer.Start(port, Folder);
        // the app's address stays as written; the stand-in's WWW reaches this machine through the proxy setting
        Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
    }

    static Scene0APPUpdata Scene0(string served, int local)
    {
        string file = Path.Combine(Folder, "Version.txt");
        // With no file, the server answers 404, which the check has to treat as a failed lookup.
        if (served == null)
            File.Delete(file);
        else
            File.WriteAllText(file, served + "\n");
        var app = Add<Scene0APPUpdata>();
        app.LocalVersionNum = local;
        app.WaitPnale = new GameObject("WaitPnale");
        app.ChooseUpdataPnale = new GameObject("ChooseUpdataPnale");
        app.MustUpdataPnale = new GameObject("MustUpdataPnale");
        app.MustUpBtn = Make<Button>(1)[0];
        app.ChooseUpBtn = Make<Button>(1)[0];
        app.NoUpBtn = Make<Button>(1)[0];
        Player.Run();
        return app;
    }

    [Fact]
    public void NewerServedVersionShowsItsUpdatePanel()
    {
        // Served version 3 against local version 1 is expected to force an update, while local
        // version 2 only offers one.
        var must = Scene0("3", 1);
        Assert.Equal(new[] { false, false, true }, Shown(must.WaitPnale, must.ChooseUpdataPnale, must.MustUpdataPnale));
        Assert.Equal(new[] { "OpenURL http://www.lordenex.xyz/MHW-App.apk" }, Said(must.MustUpBtn.onClick.Invoke));

        var choose = Scene0("3", 2);
        Assert.Equal(new[] { false, true, false }, Shown(choose.WaitPnale, choose.ChooseUpdataPnale, choose.MustUpdataPnale));
        Assert.Equal(new[] { "OpenURL http://www.lordenex.xyz/MHW-App.apk" }, Said(choose.ChooseUpBtn.onClick.Invoke));
        Assert.Equal(new[] { "LoadLevel Scene1" }, Said(choose.NoUpBtn.onClick.Invoke));
    }

    [Fact]
    public void SameOrOlderOrNoServedVersionGoesOnToTheMenu()
    {
        Scene0APPUpdata app = null;
        // Equal versions are expected to log one line and go straight to Scene1 with no panel left
        // shown.
        Assert.Equal(new[] { "版本相同无需更新", "LoadLevel Scene1" }, Said(() => app = Scene0("3", 3)));
        Assert.Equal(new[] { false, false, false }, Shown(app.WaitPnale, app.ChooseUpdataPnale, app.MustUpdataPnale));
        // A local version newer than the served one also goes to Scene1, with its own log line.
        Assert.Equal(new[] { "检测不出版本差异.....", "LoadLevel Scene1" }, Said(() => Scene0("3", 4)));
        Assert.Equal(new[] { "验证失败....", "LoadLevel Scene1" }, Said(() => Scene0(null, 3)));
        // A page that is not a version number, such as a login portal, counts as a failure just
        // like a missing file.
        Assert.Equal(new[] { "验证失败....", "LoadLevel Scene1" }, Said(() => Scene0("<html>portal</html>", 3)));
    }
}
