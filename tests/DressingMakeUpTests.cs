/*
 * Drives the Dressing and MakeUp scenes through typed commands and checks what clicks, waits and
 * saved PlayerPrefs do to coins, lock slots, chosen clothes, sprites and the GameManager fields
 * the next scene reads. Each test starts from a freshly loaded scene plus a short wait. Dressing
 * tests mostly claim the starting coins first, because the bar buttons refuse presses until that
 * claim has run and about a second has passed. Saved slots use keys made of a scene letter, the
 * bar number, "lock" and the slot number, so presetting such a key before opening a bar unlocks
 * that one slot.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class DressingTests : Game
{
    public DressingTests()
    {
        Load("Dressing");
        Do("wait 0.1");
    }

    /// <summary>
    /// Claims the starting coins, then waits 1.2 s, because the bar buttons turn interactable only
    /// after that wait.
    /// </summary>
    void Claimed() => Do("click Claim Claim", "wait 1.2");

    [Fact]
    public void ClaimAddsTwoHundredCoinsAndFreesTheBars()
    {
        // Before the claim the bar button is disabled, so the press is refused rather than run.
        Assert.Equal("Btn1 is not enabled: the press is ignored", Do("click Btn1 DressUp 1"));
        Do("click Claim Claim", "wait 0.1");
        Assert.Equal(200, PlayerPrefs.GetInt("TotalCoins"));
        Assert.Equal("200", Get<tk2dTextMesh>("CoinText").text);
        // 0.1 s after the claim the dialog DB1 has already shrunk to about zero width.
        Assert.Equal(0f, Find("DB1").transform.localScale.x, 2);
        Do("wait 1.2");
        Assert.True(Get<Button>("Btn1").interactable);
    }

    [Fact]
    public void ABarShowsItsSavedLocks()
    {
        // Only slot 10 of bar 3 is saved as unlocked; slot 9 of the same bar stays locked, which
        // the last checks compare against.
        PlayerPrefs.SetInt("D3lock10", 1);
        Claimed();
        Do("click Btn3 DressUp 3");
        Assert.True(Get<Button>("D10").interactable);
        Assert.Equal(0f, Get<Image>("lock10").color.a);
        Assert.Equal(0f, Find("Price10").transform.localScale.x);
        Assert.False(Get<Button>("D9").interactable);
        Assert.Equal(1f, Get<Image>("lock9").color.a);
        Assert.Equal(3, GameManager.Instance.BarNum);
    }

    [Fact]
    public void UnlockingChargesByTierAndSavesTheSlot()
    {
        Claimed();
        // Sets the total after the claim, so the 200 claimed coins are replaced, not added to.
        PlayerPrefs.SetInt("TotalCoins", 200);
        Do("click Btn2 DressUp 2", "click lock2 Unlocking 2");
        // Slot 2 costs 30: 200 − 30 = 170.
        Assert.Equal(170, PlayerPrefs.GetInt("TotalCoins"));
        Assert.Equal(1, PlayerPrefs.GetInt("D2lock2"));
        Assert.True(Get<Button>("D2").interactable);
        Do("click lock6 Unlocking 6", "click Btn3 DressUp 3", "click lock10 Unlocking 10");
        // Slots 6 and 10 together cost 160: 170 − 160 = 10 left.
        Assert.Equal(10, PlayerPrefs.GetInt("TotalCoins"));
        Assert.Equal(1, PlayerPrefs.GetInt("D3lock10"));

        // With 10 coins slot 3 of bar 3 is refused, nothing is saved and the NotCoins notice grows
        // to full size.
        Do("click lock3 Unlocking 3", "wait 0.2");
        Assert.Equal(0, PlayerPrefs.GetInt("D3lock3"));
        Assert.Equal(1f, Find("NotCoins").transform.localScale.x, 2);
        // By about 1.9 s after the press the notice has shrunk away again.
        Do("wait 1.7");
        Assert.Equal(0f, Find("NotCoins").transform.localScale.x, 2);
    }

    [Fact]
    public void ClothesSetSpritesAndTypesThenNextGoLoadsTheMakeUp()
    {
        // Saves each slot the test picks, since a locked slot refuses the pick.
        foreach (var slot in new[] { "D1lock3", "D2lock7", "D2lock8", "D3lock12" }) PlayerPrefs.SetInt(slot, 1);
        Claimed();
        Do("click Btn1 DressUp 1", "click D3 DressingStart 3", "click Btn2 DressUp 2", "click D7 DressingStart2 7", "wait 1");
        Assert.Equal(3, GameManager.Instance.ShirtType);
        Assert.Equal("Dress3/Body", Get<SpriteRenderer>("Body").sprite.name);
        // In bar 2 slot 7 gives PentType 9 and slot 8 gives 10, so there the type is the slot
        // number plus 2.
        Assert.Equal(9, GameManager.Instance.PentType);
        Assert.Equal("Dress9/URL", Get<SpriteRenderer>("URL").sprite.name);
        Do("click D8 DressingStart2 8");
        Assert.Equal(10, GameManager.Instance.PentType);
        // After two picks NextGo is still at x 0; only the shoe pick in bar 3 moves it in.
        Assert.Equal(0f, Find("NextGo").transform.localPosition.x);

        Do("click Btn3 DressUp 3", "click D12 DressingStart9 12", "wait 1");
        Assert.Equal(12, GameManager.Instance.SendelType);
        Assert.Equal("D9s/L102", Get<SpriteRenderer>("LeftShoe").sprite.name);
        // The selection marker Box is reparented under the slot just picked.
        Assert.Same(Find("D12").transform, Find("Box").transform.parent);
        Assert.Equal(-4.26f, Find("NextGo").transform.localPosition.x, 2);
        Do("click NextGo Go");
        Assert.Equal("MakeUp", Player.BuildList[Application.loadedLevel]);
        // Go loads MakeUp directly and resets BarNum to 0.
        Assert.Equal(0, GameManager.Instance.BarNum);
    }
}

public class MakeUpTests : Game
{
    public MakeUpTests()
    {
        Load("MakeUp");
        Do("wait 0.1");
    }

    /// <summary>Opens the bar with the category tab, which the scene table leaves to Find.</summary>
    void Open(int bar) => Do("click Tab" + bar + " DressUp " + bar, "wait 0.3");

    [Fact]
    public void EachPickerSetsItsSpriteAndChoiceAndAllSixBringNextGoToTheStudio()
    {
        // Bar n's test slot is n + 1, so each of bars 1 to 5 gets the one saved slot its pick
        // needs.
        foreach (var slot in new[] { "M1lock2", "M2lock3", "M3lock4", "M4lock5", "M5lock6" }) PlayerPrefs.SetInt(slot, 1);
        string[] pickers = { "MakeUpStart", "MakeUpStart2", "MakeUpStart3", "MakeUpStart4", "MakeUpStart5" };
        for (int bar = 1; bar <= 5; bar++)
        {
            Open(bar);
            // Picks slot bar + 1 with that bar's own picker; for example bar 3 clicks D4 with
            // MakeUpStart3, which the checks below expect as sticker 4.
            Do("click D" + (bar + 1) + " " + pickers[bar - 1] + " " + (bar + 1));
        }
        Assert.Equal("Necleses/Nec2", Get<SpriteRenderer>("Necles").sprite.name);
        Assert.Equal("Earing/Ear3", Get<SpriteRenderer>("Earing2").sprite.name);
        Assert.Equal("Stickers/St4", Get<SpriteRenderer>("Sticker").sprite.name);
        Assert.Equal("Hairs/Hair5", Get<SpriteRenderer>("Hair").sprite.name);
        Assert.Equal("Eyes/eye6", Get<SpriteRenderer>("EyeBlink").sprite.name);
        Assert.Equal(new[] { 2, 3, 4, 5, 6 }, new[] { GameManager.Instance.Neclec, GameManager.Instance.Earing, GameManager.Instance.Sticker, GameManager.Instance.Hair, GameManager.Instance.Eye });
        Do("wait 1");
        // Five picks are not enough: NextGo stays at x 0 until the lips in bar 6 are chosen.
        Assert.Equal(0f, Find("NextGo").transform.localPosition.x);

        Open(6);
        // Slot 1 needs no saved key.
        Do("click D1 MakeUpStart6 1", "wait 1");
        Assert.Equal("D6s/Lip1", Get<SpriteRenderer>("Lips").sprite.name);
        Assert.Equal(1f, Get<SpriteRenderer>("Lips").color.a);
        Assert.Equal(-4.23f, Find("NextGo").transform.localPosition.x, 2);
        Do("click NextGo Go");
        // Go first stores DanceStudio as the level name; the scene itself appears only after the
        // loading pause that LoadingTests measures at 1.9 to 2.1 s.
        Assert.Equal("DanceStudio", GameManager.Instance.LevelName);
        Do("wait 2.1");
        Assert.Equal("DanceStudio", Player.BuildList[Application.loadedLevel]);
    }

    [Fact]
    public void ABarShowsItsSavedLocksOnceItHasMovedIn()
    {
        PlayerPrefs.SetInt("M4lock3", 1);
        Open(4);
        Assert.Equal(4, GameManager.Instance.BarNum);
        // Opening bar 4 activates its button row and deactivates bar 1's.
        Assert.True(Named("Btn4").activeSelf);
        Assert.False(Named("Btn1").activeSelf);
        Assert.Equal(0f, Get<Image>("lock3").color.a);
        Assert.Equal(1f, Get<Image>("lock2").color.a);
    }

    [Fact]
    public void UnlockingChargesAndSavesUnderTheOpenBarWhoseOwnSlotsAloneTakePresses()
    {
        PlayerPrefs.SetInt("TotalCoins", 200);
        // Before any bar is open the lock buttons are hidden and refuse presses.
        Assert.Equal("lock5 is hidden: the press is ignored", Do("click lock5 Unlocking 5"));
        Open(1);
        Do("click lock5 Unlocking 5", "wait 0.1");
        // Slot 5 costs 60 here: 200 − 60 = 140, and the coin text follows the saved total.
        Assert.Equal(140, PlayerPrefs.GetInt("TotalCoins"));
        Assert.Equal(1, PlayerPrefs.GetInt("M1lock5"));
        Assert.Equal("140", Get<tk2dTextMesh>("CoinText").text);
        Assert.Equal(0f, Find("Price5").transform.localScale.x);

        Open(6);
        // Unlocks are kept per bar: slot 5 saved for bar 1 leaves slot 5 of bar 6 locked, and
        // unlocking it costs another 60 (140 → 80).
        Assert.False(Get<Button>("D5").interactable);
        Do("click lock5 Unlocking 5");
        Assert.Equal(80, PlayerPrefs.GetInt("TotalCoins"));
        Assert.Equal(1, PlayerPrefs.GetInt("M6lock5"));
        Open(1);
        // Back in bar 1 the lock already bought is disabled.
        Assert.Equal("lock5 is not enabled: the press is ignored", Do("click lock5 Unlocking 5"));
    }

    [Fact]
    public void TheRewardedVideoButtonShowsOnceAnAdIsReadyAndPaysOneHundredCoins()
    {
        Assert.True(Named("offerWallButton").activeSelf);
        // The reward is paid at once: 100 coins saved and in CoinCounter, with the reward message
        // written to the console log.
        Do("click offerWallButton ShowRewardedVideo", "wait 0.1");
        Assert.Equal(100, PlayerPrefs.GetInt("TotalCoins"));
        Assert.Equal(100, GameManager.Instance.CoinCounter);
        Assert.Contains("You Have Been Rewarded 100 coins !", log.ToString());
        Assert.False(Named("offerWallButton").activeSelf);

        Assert.Equal("offerWallButton is hidden: the press is ignored", Do("click offerWallButton ShowRewardedVideo"));
        // The button comes back about 2 s after being hidden.
        Do("wait 2");
        Assert.True(Named("offerWallButton").activeSelf);

        Load("MakeUp");
        // Switching this flag off right after load keeps the button from reappearing, so the flag
        // gates its display.
        Named("OfferWall").GetComponent<OfferWall>().EnabeOfferWall = false;
        Do("wait 2.1");
        Assert.False(Named("offerWallButton").activeSelf);
    }
}
