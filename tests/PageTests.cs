using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Scene;

// The pages that need nothing but their buttons and panels.
public class PageTests
{
    [Fact]
    public void MainMenuLoadsTheSceneOfEachButtonAndCloseQuits()
    {
        var menu = Add<Scene1UIManager>();
        menu.BtnList = Make<Button>(3);
        menu.CloseBtn = Make<Button>(1)[0];
        Player.Run();

        // Said keeps only the lines printed while the clicks run, so the lines from Player.Run
        // above are not counted.
        Assert.Equal(new[] { "LoadLevel Scene2", "LoadLevel Scene4", "Quit" }, Said(() =>
        {
            menu.BtnList[0].onClick.Invoke();
            menu.BtnList[2].onClick.Invoke();
            menu.CloseBtn.onClick.Invoke();
        }));
    }

    [Fact]
    public void TabPagesShowTheClickedPanelAloneWithItsLabelRed()
    {
        // Two of the three tab pages are expected to show tab 0 before any click, which is what
        // the true flag asks Tabs to check.
        Tabs<Scene2UIManager>(true, (page, buttons, labels, panels) => { page.BtnList = buttons; page.TxtList = labels; page.PanleList = panels; });
        Tabs<UsrellyUpButtonPanle>(true, (page, buttons, labels, panels) => { page.BtnList = buttons; page.TxtList = labels; page.PanleList = panels; });
        // Scene8UpScript uses NameList for its labels and is not expected to show a first tab by
        // itself, so only its clicks are checked.
        Tabs<Scene8UpScript>(false, (page, buttons, labels, panels) => { page.BtnList = buttons; page.NameList = labels; page.PanleList = panels; });
    }

    /// <summary>
    /// The wire callback lets one body serve scripts whose fields have different names. Each call
    /// builds three fresh buttons, labels and panels.
    /// </summary>
    static void Tabs<T>(bool hasInit, System.Action<T, Button[], Text[], GameObject[]> wire) where T : MonoBehaviour
    {
        var buttons = Make<Button>(3);
        var labels = Make<Text>(3);
        var panels = Objects(3);
        wire(Add<T>(), buttons, labels, panels);
        Player.Run();
        if (hasInit)
            AssertTab(0, labels, panels);

        // Tab 2 is clicked first and then tab 1, so the test sees both a move away from the start
        // tab and a move back to an earlier one.
        buttons[2].onClick.Invoke();
        AssertTab(2, labels, panels);
        buttons[1].onClick.Invoke();
        AssertTab(1, labels, panels);
    }

    static void AssertTab(int tab, Text[] labels, GameObject[] panels)
    {
        for (int i = 0; i < panels.Length; i++)
        {
            // Exactly one panel may be active, and only its label may be red; every other label
            // must be white.
            Assert.Equal(i == tab, panels[i].activeSelf);
            Assert.Equal(i == tab ? Color.red : Color.white, labels[i].color);
        }
    }

    [Fact]
    public void MonsterListButtonHidesTheButtonsAndShowsItsPanel()
    {
        var list = Add<UsrellyDargonPanleScript>();
        list.MianButtonPnale = new GameObject("MianButtonPnale");
        list.BtnList = Make<Button>(3);
        list.PnaleList = Objects(3, false);
        Player.Run();

        list.BtnList[1].onClick.Invoke();
        // Clicking button 1 must hide the main button panel and show only panel 1 of the three.
        Assert.Equal(new[] { false, false, true, false }, Shown(list.MianButtonPnale, list.PnaleList[0], list.PnaleList[1], list.PnaleList[2]));
    }

    [Fact]
    public void PanelButtonsOpenTheirPanelAndBackReturnsToTheMainPanel()
    {
        var armour = Add<Scene6UIManager>();
        armour.MainUI = new GameObject("MainUI");
        armour.BtnList = Make<Button>(2);
        armour.PanleList = Objects(2, false);
        // Both managers are tested together, and the weapons page also gets a working back button.
        var weapons = Add<Scene7UIManager>();
        weapons.MainUI = new GameObject("MainUI");
        weapons.BtnList = Make<Button>(2);
        weapons.PanleList = Objects(2, false);
        // each panel carries its back button's script, so it starts when the panel first shows
        var back = weapons.PanleList[1].AddComponent<BackToMainUI>();
        back.MainUIPanle = weapons.MainUI;
        back.ThisPanle = weapons.PanleList[1];
        back.BackToMainUIBtn = Make<Button>(1)[0];
        var toMenu = Add<BackToScene1>();
        toMenu.BackScene1Btn = Make<Button>(1)[0];
        Player.Run();

        // Button 1 is clicked on both pages, so each page must open its second panel and hide its
        // main panel.
        armour.BtnList[1].onClick.Invoke();
        weapons.BtnList[1].onClick.Invoke();
        Assert.Equal(new[] { false, false, true }, Shown(armour.MainUI, armour.PanleList[0], armour.PanleList[1]));
        Assert.Equal(new[] { false, false, true }, Shown(weapons.MainUI, weapons.PanleList[0], weapons.PanleList[1]));

        // The back button's script sits on a panel that was hidden during the first run, so only
        // this run starts it before its button is clicked.
        Player.Run();
        back.BackToMainUIBtn.onClick.Invoke();
        Assert.Equal(new[] { true, false, false }, Shown(weapons.MainUI, weapons.PanleList[0], weapons.PanleList[1]));
        // BackToScene1 needs no panels; one click has to print exactly one scene load.
        Assert.Equal(new[] { "LoadLevel Scene1" }, Said(toMenu.BackScene1Btn.onClick.Invoke));
    }

    [Fact]
    public void QuickJumpStartsClosedOpensClosesAndJumps()
    {
        var fast = Add<UsrellyFastGoScript>();
        fast.OpenPanelBtn = Make<Button>(1)[0];
        fast.ClosePanleBtn = Make<Button>(1)[0];
        fast.FastGOPanle = new GameObject("FastGOPanle");
        // The jump buttons live on the quick-jump panel, so they only start once that panel is
        // shown.
        var jump = fast.FastGOPanle.AddComponent<UsrellyFastGoPanle>();
        jump.BtnList = Make<Button>(2);
        jump.SceneNameList = new[] { "Scene2", "Scene7" };
        Player.Run();
        // At start the panel is closed and only the open button is visible.
        Assert.Equal(new[] { false, true, false }, Shown(fast.FastGOPanle, fast.OpenPanelBtn.gameObject, fast.ClosePanleBtn.gameObject));

        fast.OpenPanelBtn.onClick.Invoke();
        // This run starts the jump script now that its panel is shown, so the jump click below can
        // take effect.
        Player.Run();
        Assert.Equal(new[] { true, false, true }, Shown(fast.FastGOPanle, fast.OpenPanelBtn.gameObject, fast.ClosePanleBtn.gameObject));
        // Button 1 maps to the second entry of SceneNameList, so it must load Scene7.
        Assert.Equal(new[] { "LoadLevel Scene7" }, Said(jump.BtnList[1].onClick.Invoke));

        fast.ClosePanleBtn.onClick.Invoke();
        Assert.Equal(new[] { false, true, false }, Shown(fast.FastGOPanle, fast.OpenPanelBtn.gameObject, fast.ClosePanleBtn.gameObject));
    }

    [Fact]
    public void SupportPageOpensTheGroupLinkAndEachPaymentPanel()
    {
        var page = Add<Scene11UIManager>();
        page.JoinQQ = Make<Button>(1)[0];
        page.ZFBBtn = Make<Button>(1)[0];
        page.WXBtn = Make<Button>(1)[0];
        page.MainUI = new GameObject("MainUI");
        page.ZFBPanle = new GameObject("ZFBPanle");
        page.WXPanle = new GameObject("WXPanle");
        // At start the main UI shows and both payment panels are hidden.
        Player.Run();
        Assert.Equal(new[] { true, false, false }, Shown(page.MainUI, page.ZFBPanle, page.WXPanle));

        Assert.Equal(new[] { "OpenURL https://jq.qq.com/?_wv=1027&k=GROUP_KEY_PLACEHOLDER" }, Said(page.JoinQQ.onClick.Invoke));
        page.ZFBBtn.onClick.Invoke();
        Assert.Equal(new[] { false, true, false }, Shown(page.MainUI, page.ZFBPanle, page.WXPanle));
        // Only the WeChat panel is checked here; the state of the other two is not tested after
        // this click.
        page.WXBtn.onClick.Invoke();
        Assert.True(page.WXPanle.activeSelf);
    }

    /// <summary>
    /// The second page is built from scratch, so showing it already unlocked must rest on state
    /// kept outside the page objects.
    /// </summary>
    [Fact]
    public void AboutUsUnlocksOnlyOnItsTextAndStaysUnlocked()
    {
        var page = AboutUs();
        Player.Run();
        Assert.Equal(new[] { false, true }, Shown(page.EggBG, page.EggPanle));

        // A text that is close to the right one but not equal must leave the page locked.
        page.InputTxt.text = "我付款了";
        page.OKbtn.onClick.Invoke();
        Assert.Equal(new[] { false, true }, Shown(page.EggBG, page.EggPanle));

        page.InputTxt.text = "我付款支持了";
        page.OKbtn.onClick.Invoke();
        Assert.Equal(new[] { true, false }, Shown(page.EggBG, page.EggPanle));

        var again = AboutUs();
        Player.Run();
        Assert.Equal(new[] { true, false }, Shown(again.EggBG, again.EggPanle));
    }

    /// <summary>
    /// The Easter-egg background starts hidden and the lock panel shown; the caller runs the
    /// player.
    /// </summary>
    static Scene12UIManager AboutUs()
    {
        var page = Add<Scene12UIManager>();
        page.EggBG = Objects(1, false)[0];
        page.EggPanle = Objects(1)[0];
        page.InputTxt = Make<Text>(1)[0];
        page.OKbtn = Make<Button>(1)[0];
        return page;
    }

    [Fact]
    public void VideoButtonsOpenTheirOwnLinks()
    {
        var page = Add<Scene13UIManager>();
        // Six buttons, and the order of the expected links below fixes which video each button
        // opens.
        page.BtnList = Make<Button>(6);
        Player.Run();

        Assert.Equal(new[]
        {
            "OpenURL https://www.bilibili.com/video/av28990611/",
            "OpenURL https://www.bilibili.com/video/av29242280/",
            "OpenURL https://www.bilibili.com/video/av29182464/",
            "OpenURL https://www.bilibili.com/video/av29848326/",
            "OpenURL https://www.bilibili.com/video/av29447873/",
            "OpenURL https://www.bilibili.com/video/av29053225/",
        }, Said(() => { foreach (var button in page.BtnList) button.onClick.Invoke(); }));
    }
}
