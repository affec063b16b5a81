/*
 * Tests the main menu's canvas switching and level loading, with an ads manager in the scene so
 * the tests can count interstitial requests. The constructor builds a fresh menu for each test and
 * steps once so its start-up code has run before any button method is called.
 */
using AppAdvisory.Ads;
using StandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MainMenuTests : HostTest
{
    MainMenuLevelselect menu;
    AdsManager ads;
    Text loadingText;

    public MainMenuTests()
    {
        ads = Add<AdsManager>("AdsManager");
        menu = Add<MainMenuLevelselect>("MainMenu");
        menu.maincanvas = Obj("maincanvas");
        menu.levelcanvas = Obj("levelcanvas", false);
        menu.loadingcanvas = Obj("loadingcanvas", false);
        loadingText = Obj("loadingText", true, menu.loadingcanvas).AddComponent<Text>();
        Engine.Step(0.1f);
    }

    [Fact]
    public void ShowlevelsAndHidelevelsSwapTheCanvases()
    {
        menu.showlevels();
        Assert.True(menu.levelcanvas.activeSelf);
        Assert.False(menu.maincanvas.activeSelf);

        menu.hidelevels();
        Assert.True(menu.maincanvas.activeSelf);
        Assert.False(menu.levelcanvas.activeSelf);
    }

    [Fact]
    public void Lvl1AsksForAnInterstitialBlinksAndLoadsLevel1After7Seconds()
    {
        menu.showlevels();
        menu.lvl1();
        Assert.False(menu.levelcanvas.activeSelf);
        Assert.True(menu.loadingcanvas.activeSelf);
        Assert.Equal(1, ads.interstitialsRequested);

        // The loading text blinks each second: off after 1 s, back on after 2 s.
        Engine.Run(1);
        Assert.False(loadingText.enabled);
        Engine.Run(1);
        Assert.True(loadingText.enabled);
        // At 6.75 s no level has loaded yet; the load comes at 7 s.
        Engine.Run(4.75f);
        Assert.Null(Engine.LoadedLevel);

        Engine.Run(0.25f);
        Assert.Equal("level1", Engine.LoadedLevel);
        // A destroyed Unity object converts to false, so this shows the menu itself is gone after
        // the level load.
        Assert.False(menu);
    }

    [Fact]
    public void Lvl5LoadsTheGarageAtOnceWithNoAd()
    {
        menu.lvl5();
        Assert.Equal("NewPaintGarage", Engine.LoadedLevel);
        Assert.Equal(0, ads.interstitialsRequested);
    }
}
