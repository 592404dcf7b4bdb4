/*
 * Checks the end-of-game FinalScene and the balloon-tapping Scene5 by advancing time in steps and
 * reading sprites, texts, positions and animator states. FinalScene reads the player's name and
 * curtain choice from GameManager when it loads, so the constructor sets them before loading; the
 * balloon tests start the player directly in Scene5.
 */
using UnityEngine;
using Xunit;

public class FinalSceneTests : Game
{
    public FinalSceneTests()
    {
        GameManager.Instance.concatNameFinal = "ANNA";
        GameManager.Instance.Curtain = 5;
        Load("FinalScene");
        Do("wait 0.1");
    }

    [Fact]
    public void ScoreBoardThenCertificateWithTheNameThenTheEndButtons()
    {
        Assert.Equal("Curtains/C5", Get<SpriteRenderer>("Curtain").sprite.name);
        Do("wait 1");
        // Scores are random within a pair, so either value of each pair is accepted.
        Assert.Contains(Get<tk2dTextMesh>("Score").text, new[] { "08", "09" });
        Assert.Contains(Get<tk2dTextMesh>("Score2").text, new[] { "05", "06" });
        Do("wait 4");
        Assert.Equal("ANNA", Get<tk2dTextMesh>("Name").text);
        Assert.Equal("blackbg", Get<Animator>("blackbg").state);
        Assert.Equal(0f, Find("Home").transform.localPosition.x);
        Do("wait 3");
        // The end buttons slide in between 5 and 8 s: Home is still at x 0 at 5 s and at 3.49 by 8
        // s.
        Assert.Equal(3.49f, Find("Home").transform.localPosition.x, 2);
        Assert.Equal(-1.52f, Find("Replay").transform.localPosition.y, 2);
        Assert.False(Named("Doll2").activeSelf);
        Assert.Equal("DollFinalHappy", Get<Animator>("DollEnd").state);
    }

    [Fact]
    public void TheRatingCalloutShowsThreeSecondsInAndAfterRate()
    {
        Do("wait 2.8");
        Assert.Equal(0f, Named("RateUs").transform.localScale.x);
        Do("wait 0.6");
        // The rating callout appears between 2.8 and 3.4 s.
        Assert.Equal(1f, Named("RateUs").transform.localScale.x, 2);

        // Hiding it by hand shows that pressing Rate brings it back.
        Named("RateUs").transform.localScale = new Vector3(0f, 0f, 0f);
        Do("click Rate Rate", "wait 0.5");
        Assert.Equal(1f, Named("RateUs").transform.localScale.x, 2);
    }

    [Fact]
    public void AddMaskCopiesTheDepthMaskOnlyInsideItsRectWhileRatingIsOn()
    {
        var scene = Get<FinalScene>("FinalScene");
        // (2, 0) lies outside the mask's rect and adds no clone; (1.5, −1.5) lies inside and adds
        // one at that y.
        scene.AddMask(2f, 0f);
        scene.AddMask(1.5f, -1.5f);
        Assert.Single(Clones());
        Assert.Equal(-1.5f, Clones()[0].transform.position.y);

        // With the rating flag off even (0, 0) adds nothing.
        GameManager.Instance.b_isRateCall = false;
        scene.AddMask(0f, 0f);
        Assert.Single(Clones());
    }

    [Fact]
    public void HomeClearsTheNameReplayGoesToTheNameEntryAndEscapeGoesBack()
    {
        Do("click Replay Replay");
        Assert.Equal("Scene3", Player.BuildList[Application.loadedLevel]);
        // Replay keeps the name while Home clears it; each later check reloads FinalScene first.
        Assert.Equal("ANNA", GameManager.Instance.concatNameFinal);

        Load("FinalScene");
        Do("click Home Home");
        Assert.Equal(0, Application.loadedLevel);
        Assert.Equal("", GameManager.Instance.concatNameFinal);

        Load("FinalScene");
        Do("key Escape");
        Assert.Equal("FinalDance", Player.BuildList[Application.loadedLevel]);
    }
}

public class BalloonTests : Game
{
    public BalloonTests()
        : base("Scene5")
    {
    }

    /// <summary>
    /// Sets the score directly so the round's end is one tap away.
    /// </summary>
    static void Score(int points) => Get<SceneFive>("SceneFive").ScoreCounter = points;

    [Fact]
    public void BalloonsSpawnRiseAndTheTimeCountsDown()
    {
        // The first balloon spawns between 4.9 and 5.1 s.
        Do("wait 4.9");
        Assert.Empty(Clones());
        Do("wait 0.2");
        var balloon = Assert.Single(Clones());
        Assert.Same(Find("parent").transform, balloon.transform.parent);
        Assert.Equal("59", Get<tk2dTextMesh>("time").text);
        Do("wait 3");
        Assert.True(balloon.transform.position.y > -3f);
        Do("wait 5");
        // A balloon that has risen out of view is gone within another 5 s.
        Assert.DoesNotContain(balloon, Clones());
    }

    [Fact]
    public void TapsRaiseTheScore()
    {
        // Before any balloon exists the message has no target.
        Assert.Equal("red(Clone): not in the scene, nothing is sent", Do("send \"red(Clone)\" OnMouseDown"));
        Assert.Empty(Clones());
        Do("wait 5.1");
        var balloon = Clones()[0];
        Do("send \"" + balloon.name + "\" OnMouseDown", "wait 0.1");
        Assert.Equal("1/25", Get<tk2dTextMesh>("score").text);
        Assert.DoesNotContain(balloon, Clones());
    }

    [Fact]
    public void TwentyFiveEndsTheRound()
    {
        Do("wait 5.1");
        Score(24);
        Do("send \"" + Clones()[0].name + "\" OnMouseDown", "wait 2");
        Assert.Equal("25/25", Get<tk2dTextMesh>("score").text);
        // The 25th tap ends the round: the clock stays at 59 and the pause menu sits at x −6.
        Assert.Equal("59", Get<tk2dTextMesh>("time").text);
        Assert.Equal(-6f, Find("Paused_Menu").transform.position.x, 2);
    }

    [Fact]
    public void RunningOutOfTimeShowsTheFinalDialog()
    {
        // Moves the final dialog above the view so its drop to near y 0 can be seen.
        Find("D_final").transform.position = new Vector3(0f, 8f);
        Do("wait 64.9");
        Assert.Equal("0", Get<tk2dTextMesh>("time").text);
        Do("wait 1.1");
        Assert.InRange(Find("D_final").transform.position.y, 0f, 0.5f);
        Assert.Equal(0f, Find("D_final").transform.GetChild(4).localScale.x, 2);
        Assert.Equal(-6f, Find("Paused_Menu").transform.position.x, 2);
    }
}
