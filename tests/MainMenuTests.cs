/*
 * Checks the main menu's music, navigation, consent button, links and purchases, each test
 * starting from MainMenu, the base class's default scene.
 */
using UnityEngine;
using Xunit;

public class MainMenuTests : Game
{
    [Fact]
    public void MusicStartsAndPlayLoadsTheNameEntry()
    {
        Do("wait 0.1");
        Assert.True(Get<AudioSource>("Bgs").isPlaying);
        Do("click PlayButton Play");
        Assert.Equal("Scene3", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void NextLoadsTheNextSceneOfTheBuildList()
    {
        Do("click NextButton Next");
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void RevokeConsentShowsWhileConsentedAndGdprHidesItForGood()
    {
        Do("wait 0.1");
        Assert.True(Named("revokeConsent").activeSelf);
        // Pressing gdpr hides the revoke button; after a trip to the next scene and back, the
        // consent status reads Denied.
        Do("click revokeConsent gdpr", "wait 0.1");
        Assert.False(Named("revokeConsent").activeSelf);
        Do("click NextButton Next", "key Escape", "wait 0.1");
        Assert.Equal(0, Application.loadedLevel);
        Assert.Equal(MoPubBase.Consent.Status.Denied, MoPubAndroid.CurrentConsentStatus);
    }

    [Fact]
    public void LinksOpenTheirAddressesAndUnpaidPurchasesChangeNothing()
    {
        Do("click Policy policy", "click More more", "click Remove _remove", "click Restore _restore", "wait 0.1");
        // Each link press is written to the console log as an OpenURL line.
        Assert.Contains("OpenURL https://policy.example/2019/03/privacy-policy.html", log.ToString());
        Assert.Contains("OpenURL https://play.google.com/store/apps/developer?id=Example+Studio", log.ToString());
        // Purchases that were not paid only log that and leave the menu and the consent button as
        // they were.
        Assert.Contains("was not paid", log.ToString());
        Assert.Equal(0, Application.loadedLevel);
        Assert.True(Named("revokeConsent").activeSelf);
    }

    [Fact]
    public void BackgroundMusicSurvivesLoadsAndHandsOverToTheSecondTrack()
    {
        Do("wait 0.1");
        var bgSound = Find("BgSound");
        Assert.True(Get<AudioSource>("s_bg").isPlaying);
        Do("click PlayButton Next", "wait 0.1");
        // The music object survives the load as the same instance, and returning with Escape
        // switches playback to the second track.
        Assert.Same(bgSound, Find("BgSound"));

        Do("key Escape", "wait 0.1");
        Assert.True(Get<AudioSource>("s_bg2").isPlaying);
        Assert.False(Get<AudioSource>("s_bg").isPlaying);
    }
}
