/*
 * These tests cover the three dance scenes, DanceStudio, Dancing and FinalDance. Each class's
 * constructor sets the player's choices on GameManager.Instance before Load, and the tests then
 * check that the scene's dressing, animator states and music follow those values. They drive
 * clicks and messages to step through a dance, then check how GameManager counters change. They
 * also check where the NextRound and NextGo buttons end up and which scene Go loads, read as
 * Player.BuildList[Application.loadedLevel].
 */
using UnityEngine;
using Xunit;

public class DanceStudioTests : Game
{
    public DanceStudioTests()
    {
        // Dances 3 selects the Western dance, Hair 2 selects Hairs/Hair2 and PentType 9 selects
        // the Dress9 sprites. No necklace is chosen here.
        GameManager.Instance.Dances = 3;
        GameManager.Instance.Hair = 2;
        GameManager.Instance.PentType = 9;
        Load("DanceStudio");
        Do("wait 0.1");
    }

    [Fact]
    public void TheDollIsDressedFromTheChoices()
    {
        // With no necklace chosen, Neclec gets no sprite, and loading the studio leaves OnceMore
        // at 1.
        Assert.True(Named("DollWesternDance").activeSelf);
        Assert.False(Named("DollPartyDance").activeSelf);
        Assert.Equal("Hairs/Hair2", Get<SpriteRenderer>("Hair").sprite.name);
        Assert.Equal("Dress9/ULL", Get<SpriteRenderer>("ULLeg").sprite.name);
        Assert.Null(Get<SpriteRenderer>("Neclec").sprite);
        Assert.Equal(1, GameManager.Instance.OnceMore);
    }

    [Fact]
    public void WallFloorAndCurtainBringNextRoundAndFourStepsBringNextGo()
    {
        // After Skip, Btn6 becomes interactable. Wall and floor alone leave NextRound at x 0. Only
        // the curtain choice slides it to 4.35, and the three clicks store 2, 3 and 4 as Wall,
        // Floor and Curtain.
        Do("click Skip Skip", "wait 0.6");
        Assert.True(Get<UnityEngine.UI.Button>("Btn6").interactable);
        Do("click D2 WallsDecorate 2", "click D3 FloorDecorate 3", "wait 1");
        Assert.Equal(0f, Find("NextRound").transform.localPosition.x);
        Do("click D4 CurtainsDecorate 4", "wait 1");
        Assert.Equal("Curtains/C4", Get<SpriteRenderer>("Curtain").sprite.name);
        Assert.Equal(new[] { 2, 3, 4 }, new[] { GameManager.Instance.Wall, GameManager.Instance.Floor, GameManager.Instance.Curtain });
        Assert.Equal(4.35f, Find("NextRound").transform.localPosition.x, 2);

        // After Western clicks 1, 2, 3 and 5, Doll1 is in WesternStep3 and NextGo is still at 0.
        // The missing click, 4, is what brings NextGo to 4.24.
        Do("click D1 DancesWestern 1", "click D2 DancesWestern 2", "click D3 DancesWestern 3", "click D5 DancesWestern 5", "wait 1");
        Assert.Equal("WesternStep3", Get<Animator>("Doll1").state);
        Assert.Equal(0f, Find("NextGo").transform.localPosition.x);
        Do("click D4 DancesWestern 4", "wait 1");
        Assert.Equal(4.24f, Find("NextGo").transform.localPosition.x, 2);
    }

    [Fact]
    public void DancingAndSkip2StartTheShowWithTheChosenDancesMusicThenGoLoadsDancing()
    {
        // The Dancing click disables NextRound, dims blackbg to alpha 0.5 and enables Skip2. Skip2
        // then plays BgSound3 for the chosen dance 3, shows WesternDance and starts BigLight. Go
        // loads Dancing and raises OnceMore from 1 to 2.
        Do("click NextRound Dancing", "wait 0.3");
        Assert.False(Get<tk2dButton>("NextRound").enabled);
        Assert.Equal(0.5f, Get<SpriteRenderer>("blackbg").color.a);
        Assert.True(Get<tk2dButton>("Skip2").enabled);

        Do("click Skip2 Skip2", "wait 0.2");
        Assert.Equal("BgSound3", Get<AudioSource>("Bgs").clip.name);
        Assert.True(Named("WesternDance").activeSelf);
        Assert.Equal("BigLight", Get<Animator>("BigLight").state);

        Do("click NextGo Go");
        Assert.Equal("Dancing", Player.BuildList[Application.loadedLevel]);
        Assert.Equal(2, GameManager.Instance.OnceMore);
    }

    [Fact]
    public void InTheStudioTheDollOnlyIdles()
    {
        // A ResetDoll in the studio only sets CasualIdle. OnceMore and DanceFinal both stay at 1.
        Do("send Doll1 ResetDoll");
        Assert.Equal("CasualIdle", Get<Animator>("Doll1").state);
        Assert.Equal(1, GameManager.Instance.OnceMore);
        Assert.Equal(1, GameManager.Instance.DanceFinal);
    }
}

public class DancingTests : Game
{
    public DancingTests()
    {
        // Dances 4 selects the Royal dance, with necklace 2 and wall 3. OnceMore 2 matches what
        // the studio's Go leaves.
        GameManager.Instance.Dances = 4;
        GameManager.Instance.Neclec = 2;
        GameManager.Instance.Wall = 3;
        GameManager.Instance.OnceMore = 2;
        Load("Dancing");
        Do("wait 0.1");
    }

    [Fact]
    public void TheStageIsDressedAndTheChosenDanceStartsAfterTwoSeconds()
    {
        Assert.True(Named("DollRoyalDance").activeSelf);
        Assert.Equal("Necleses/Nec2", Get<SpriteRenderer>("Neclec").sprite.name);
        Assert.Equal("Walls/Wall3", Get<SpriteRenderer>("Wall").sprite.name);
        Assert.True(Get<AudioSource>("Cheering").isPlaying);
        Do("wait 1.8");
        Assert.Null(Get<Animator>("Doll1").state);
        Do("wait 0.2");
        Assert.Equal("RoyalStep1", Get<Animator>("Doll1").state);
    }

    /// <summary>
    /// Dances is 4 (Royal) in every row, yet each message runs its own chain, so the message, not
    /// the choice, picks the steps. Three messages reach the last step with NextGo still at 0. The
    /// fourth ends the dance: after 1.7, DanceFinal is 2, OnceMore drops back to 1, BgSound7 plays
    /// and NextGo sits at 4.25. Go then loads FinalDance.
    /// </summary>
    [Theory]
    [InlineData("ResetDoll2", "FilmStep4", 4)]
    [InlineData("ResetDollParty", "PartyStep4", 4)]
    [InlineData("ResetDollRoyal", "RoyalStep4", 4)]
    [InlineData("ResetDollWestern", "WesternStep4", 4)]
    public void StepEventsRunADanceToItsEndWhichBringsNextGo(string message, string lastStep, int events)
    {
        for (int i = 1; i < events; i++) Do("send Doll1 " + message);
        Assert.Equal(lastStep, Get<Animator>("Doll1").state);
        Assert.Equal(0f, Find("NextGo").transform.localPosition.x);
        Do("send Doll1 " + message, "wait 1.7");
        Assert.Equal(2, GameManager.Instance.DanceFinal);
        Assert.Equal(1, GameManager.Instance.OnceMore);
        Assert.Equal("BgSound7", Get<AudioSource>("Bgs").clip.name);
        Assert.Equal(4.25f, Find("NextGo").transform.localPosition.x, 2);
        Do("click NextGo Go");
        Assert.Equal("FinalDance", Player.BuildList[Application.loadedLevel]);
    }

    [Theory]
    [InlineData(6, "Ballet")]
    [InlineData(7, "Casual")]
    public void BalletAndCasualStepsEndAtTheSixthCountWithOnlyTheChosenDollsChain(int dance, string steps)
    {
        // The constructor already loaded Royal, so the test reloads with 6 (Ballet) or 7 (Casual).
        // Step1 starts on its own, and four ResetDoll messages walk steps 2 to 5, with OnceMore at
        // 6 by then. The sixth count sets the Idle state. A log without "Error" also means no
        // SendMessage went unreceived, since the stub logs that as an error.
        GameManager.Instance.Dances = dance;
        Load("Dancing");
        Do("wait 2.1");
        Assert.Equal(steps + "Step1", Get<Animator>("Doll1").state);
        for (int i = 2; i <= 5; i++)
        {
            Do("send Doll1 ResetDoll");
            Assert.Equal(steps + "Step" + i, Get<Animator>("Doll1").state);
        }
        Assert.Equal(6, GameManager.Instance.OnceMore);
        Do("send Doll1 ResetDoll", "wait 1.7");
        Assert.Equal(steps + "Idle", Get<Animator>("Doll1").state);
        Assert.Equal(2, GameManager.Instance.DanceFinal);
        Assert.Equal(4.25f, Find("NextGo").transform.localPosition.x, 2);
        Assert.DoesNotContain("Error", log.ToString());
    }
}

public class FinalDanceTests : Game
{
    public FinalDanceTests()
    {
        // The choices are Dances 6 (Ballet) and Floor 5, and DanceFinal 2 and OnceMore 1 are what
        // the Dancing scene leaves.
        GameManager.Instance.Dances = 6;
        GameManager.Instance.Floor = 5;
        GameManager.Instance.DanceFinal = 2;
        GameManager.Instance.OnceMore = 1;
        Load("FinalDance");
        Do("wait 0.1");
    }

    [Fact]
    public void TheRoomAndDanceComeFromTheChoicesAndTheDancesEndResetsThem()
    {
        // BalletStep1 starts by itself. One ResetDoll gives BalletStep2, and four more reach
        // BalletIdle, which resets Dances and DanceFinal to 1. NextGo arrives at 4.14 and Go loads
        // FinalScene.
        Assert.True(Named("DollBalletDance").activeSelf);
        Assert.Equal("Floor/F5", Get<SpriteRenderer>("Floor").sprite.name);
        Do("wait 2");
        Assert.Equal("BalletStep1", Get<Animator>("Doll1").state);

        Do("send Doll1 ResetDoll");
        Assert.Equal("BalletStep2", Get<Animator>("Doll1").state);
        for (int i = 0; i < 4; i++) Do("send Doll1 ResetDoll");
        Assert.Equal("BalletIdle", Get<Animator>("Doll1").state);
        Assert.Equal(1, GameManager.Instance.Dances);
        Assert.Equal(1, GameManager.Instance.DanceFinal);
        Do("wait 1.7");
        Assert.Equal(4.14f, Find("NextGo").transform.localPosition.x, 2);
        Do("click NextGo Go");
        Assert.Equal("FinalScene", Player.BuildList[Application.loadedLevel]);
    }

    [Fact]
    public void AFilmFinaleEndsAtTheFifthCount()
    {
        // After a reload with Dances 5, three ResetDoll2 messages reach FilmStep4 with DanceFinal
        // at 5. The fourth message sets FilmIdle and DanceFinal goes back to 1.
        GameManager.Instance.Dances = 5;
        Load("FinalDance");
        Do("wait 0.1");
        for (int i = 0; i < 3; i++) Do("send Doll1 ResetDoll2");
        Assert.Equal("FilmStep4", Get<Animator>("Doll1").state);
        Assert.Equal(5, GameManager.Instance.DanceFinal);
        Do("send Doll1 ResetDoll2");
        Assert.Equal("FilmIdle", Get<Animator>("Doll1").state);
        Assert.Equal(1, GameManager.Instance.DanceFinal);
    }
}
