using admob;
using UnityEngine;
using Xunit;

// The stand-ins and the scripts keep static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a clean scene and clock, with no level chosen and no ads shown.
/// </summary>
public abstract class SceneTest
{
    protected SceneTest()
    {
        Engine.Reset();
        Admob.Instance().nativeBanners.Clear();
        Admob.Instance().interstitialShown = false;
        sceneManager.level = 0;
        sceneManager.clevel = 0;
        sceneManager.freeoffroad = false;
        sceneManager.freecity = false;
        main_loading_ads.loadcall = false;
        levelndscript.totalenemy = 0;
    }
}
