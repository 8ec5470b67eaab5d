/*
 * Drives main_loading_ads and loadscreeen through Program.Add and engine frames, then reads what
 * the Admob stub recorded and which scene LoadLevel named. The loader's path depends on loadcall
 * and on the clock: a first visit at time 0 shows two banners and loads playarea on level 1, and a
 * later clock shows an interstitial. With loadcall set it shows the menu and sound instead and
 * loads nothing. The loading screen shows four banners and loads playarea in its first frame.
 */
using admob;
using UnityEngine;
using Xunit;

public class LoadingTests : SceneTest
{
    [Fact]
    public void FirstVisit_ShowsTwoBanners_ThenLoadsPlayareaOnLevel1()
    {
        // The clock is stopped, so the first frame must start it again.
        Time.timeScale = 0;
        Program.Add<main_loading_ads>("loader");
        Engine.Frame();
        Assert.Equal(1, Time.timeScale);
        Assert.Equal(new[] { "Native2", "Native1" }, Admob.Instance().nativeBanners);
        Assert.Null(Application.loadedLevelName);

        Program.Run(0.2f);
        Assert.Equal("playarea", Application.loadedLevelName);
        Assert.Equal(1, sceneManager.level);
        Assert.False(Admob.Instance().interstitialShown);
    }

    [Fact]
    public void Loadcall_ShowsMenuAndSound_RemovesNative1AndNative4_LoadsNothing()
    {
        main_loading_ads.loadcall = true;
        // Listed beforehand so that its removal by the loader can be seen.
        Admob.Instance().nativeBanners.Add("Native4");
        main_loading_ads loader = Program.Add<main_loading_ads>("loader");
        Program.Run(0.2f);

        Assert.True(loader.mainmenu.activeSelf);
        Assert.True(loader.sound.activeSelf);
        Assert.False(loader.gameObject.activeSelf);
        Assert.Equal(new[] { "Native2" }, Admob.Instance().nativeBanners);
        Assert.Null(Application.loadedLevelName);
    }

    [Fact]
    public void LaterVisit_ShowsInterstitial_ThenGoesOn()
    {
        Time.time = 5;
        Program.Add<main_loading_ads>("loader");
        Engine.Frame();
        Assert.True(Admob.Instance().interstitialShown);

        Program.Run(0.2f);
        Assert.Equal("playarea", Application.loadedLevelName);
    }

    [Fact]
    public void LoadingScreen_ShowsFourBanners_AndLoadsPlayarea()
    {
        Time.timeScale = 0;
        Program.Add<loadscreeen>("loadscreen");
        Engine.Frame();

        Assert.Equal(1, Time.timeScale);
        Assert.Equal(new[] { "Native1", "Native4", "Native2", "Native3" }, Admob.Instance().nativeBanners);
        Assert.Equal("playarea", Application.loadedLevelName);
    }
}
