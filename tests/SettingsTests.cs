/*
 * Tests four things: the best score is stored and read back, and a second Settings destroys
 * itself. Ad calls reach the ads object only while it exists, and Back leaves the game scene and
 * then quits.
 */
using UnityEngine;
using Xunit;

public class SettingsTests : SceneTest
{
    [Fact]
    public void BestScoreIsKeptAndACopyDestroysItself()
    {
        Settings.SaveNewBestScore(42);
        Assert.Equal(42, PlayerPrefs.GetInt("BestScore"));

        // Clearing the static score and Instance makes the next Awake act as a first copy and read
        // 42 back from PlayerPrefs.
        Settings.bestScore = 0;
        Settings.Instance = null;
        var first = new GameObject("Settings").AddComponent<Settings>();
        first.gameObject.SendMessage("Awake");
        Assert.Equal(42, Settings.bestScore);

        var copy = new GameObject("Settings").AddComponent<Settings>();
        copy.gameObject.SendMessage("Awake");
        // False through the bool test, so the copy was destroyed.
        Assert.False(copy);
        Assert.Same(first, Settings.Instance);
    }

    [Fact]
    public void AdCallsReachAdMobUntilItIsDestroyed()
    {
        TakeLog();
        Settings.ReloadNormalBanner();
        Assert.Equal(new[]
        {
            "Ads: banner banner-unit: destroy", "Ads: banner banner-unit: create 320x50 at Bottom",
            "Ads: banner banner-unit: load", "Ads: banner banner-unit: show"
        }, TakeLog());

        Settings.ShowInterstitialBanner();
        Assert.Equal(new[] { "Ads: interstitial interstitial-unit: show", "Ads: interstitial interstitial-unit: load" },
            TakeLog());

        Object.Destroy(scene.ads);
        Settings.ReloadNormalBanner();
        Settings.ShowInterstitialBanner();
        Assert.Empty(TakeLog());
    }

    [Fact]
    public void BackLoadsTheMenuFromTheGameAndQuitsFromTheMenu()
    {
        // Eight frames with no key pressed leave the game scene loaded.
        scene.Run(1f);
        Assert.Equal(1, Application.loadedLevel);

        scene.Back();
        Assert.Equal(0, Application.loadedLevel);
        Assert.False(Application.quitCalled);

        scene.Back();
        Assert.True(Application.quitCalled);
    }
}
