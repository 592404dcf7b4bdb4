/*
 * Checks the Letter scene's intro dialog and the AuditionStudio round, where a teacher shows three
 * steps and the player repeats them by tapping three buttons. Teacher steps are driven by sending
 * the Teacherstep message directly, and timing is checked by waiting set amounts, then reading
 * animator states, button flags, panel scales and GameManager counters.
 */
using UnityEngine;
using Xunit;

public class LetterTests : Game
{
    public LetterTests()
    {
        Load("Letter");
    }

    [Fact]
    public void SkipIsEnabledOnceTheDialogHasGrown()
    {
        // Up to 0.4 s the dialog is still growing and both buttons refuse presses; by 0.5 s it is
        // full size and SKIP is enabled.
        Do("wait 0.4");
        Assert.Equal("SKIP is not enabled: the press is ignored", Do("click SKIP Skip"));
        Assert.Equal("Letter1 is not enabled: the press is ignored", Do("click Letter1 ClickLetter"));
        Do("wait 0.1");
        Assert.Equal(1f, Find("DB1").transform.localScale.x);
        Assert.True(Get<tk2dButton>("SKIP").enabled);
    }

    [Fact]
    public void SkipEnablesTheLetterWhichBringsNextGoThatLoadsTheAudition()
    {
        Do("wait 0.5", "click SKIP Skip", "wait 0.5");
        Assert.False(Get<tk2dButton>("SKIP").enabled);
        Assert.True(Get<tk2dButton>("Letter1").enabled);
        // Skip also adds the pulsing ScaleBtnEffect to the letter.
        Assert.NotNull(Find("Letter1").GetComponent<ScaleBtnEffect>());

        Do("click Letter1 ClickLetter", "wait 0.5");
        Assert.True(Get<AudioSource>("clap").isPlaying);
        Do("wait 1.9");
        // NextGo has moved in by about 2.4 s after the letter is pressed.
        Assert.Equal(4.16f, Find("NextGo").transform.localPosition.x, 2);
        Assert.Equal(-2.59f, Find("NextGo").transform.localPosition.y, 2);
        Do("click NextGo Go");
        Assert.Equal("AuditionStudio", Player.BuildList[Application.loadedLevel]);
    }
}

public class AuditionTests : Game
{
    public AuditionTests()
    {
        Load("AuditionStudio");
        // Each test starts past the intro: 0.3 s until SKIP works, then the skip.
        Do("wait 0.3", "click SKIP Skip", "wait 0.6");
    }

    static string Teacher => Get<Animator>("Teacher1").state;

    /// <summary>
    /// Three steps are what enables all three buttons.
    /// </summary>
    void TeacherShowsThreeSteps() => Do("send Teacher1 Teacherstep", "send Teacher1 Teacherstep", "send Teacher1 Teacherstep");

    [Fact]
    public void SkipStartsTheTeacherWhoseThreeStepsEnableTheButtons()
    {
        Assert.Equal("TeacherIdle11", Teacher);
        Assert.Equal(0f, Get<SpriteRenderer>("blackbg").color.a);
        Do("wait 2.4");
        Assert.Equal("TeacherHand1", Teacher);

        Do("send Teacher1 Teacherstep");
        Assert.Equal("TeacherHand2", Teacher);
        // After only one step the buttons still refuse taps.
        Assert.Contains("ignored", Do("click Btn1 Btn1 1"));
        Do("send Teacher1 Teacherstep", "send Teacher1 Teacherstep");
        Assert.True(Get<tk2dButton>("Btn1").enabled && Get<tk2dButton>("Btn2").enabled && Get<tk2dButton>("Btn3").enabled);
    }

    [Fact]
    public void ATapLeadsToTheTeachersNextStepAndTheNextButtonSwinging()
    {
        TeacherShowsThreeSteps();
        Do("click Btn1 Btn1 1");
        Assert.False(Get<tk2dButton>("Btn1").enabled);
        // A correct tap disables that button and makes the student repeat the step.
        Assert.Equal("StudentStep1", Get<Animator>("Student11").state);
        Do("wait 3.7");
        Assert.Equal("TeacherHand2", Teacher);
        Assert.True(Get<ParticleSystem>("ParticleDance").isPlaying);

        Do("click Btn2 Btn2 2");
        Assert.Equal("StudentStep2", Get<Animator>("Student11").state);
        Do("wait 4.2");
        Assert.Equal("TeacherHand3", Teacher);
    }

    [Fact]
    public void TapsInTheShownOrderBringTheSuccessPanelAndNextGo()
    {
        TeacherShowsThreeSteps();
        // Tapping 1, 2, 3 matches the shown order, counting three right answers and bringing the
        // success panel within 3.4 s.
        Do("click Btn1 Btn1 1", "click Btn2 Btn2 2", "click Btn3 Btn3 3", "wait 3.4");
        Assert.Equal(3, GameManager.Instance.Right);
        Assert.Equal(1f, Find("LevelBgS").transform.localScale.x, 2);
        Assert.Equal(4.16f, Find("NextGo").transform.localPosition.x, 2);
        // 8 s later the buttons are still off and no failure was logged.
        Do("wait 8");
        Assert.Equal("Btn2 is not enabled: the press is ignored", Do("click Btn2 Btn2 2"));
        Assert.False(Get<tk2dButton>("Btn3").enabled);
        Assert.Equal(0, GameManager.Instance.Wrong);
        Assert.DoesNotContain("Level Failed", log.ToString());

        Do("click NextGo Go");
        Assert.Equal("Dressing", GameManager.Instance.LevelName);
        // Go stores Dressing as the level name; the loading pause takes about 2 s.
        Do("wait 2.1");
        Assert.Equal("Dressing", Player.BuildList[Application.loadedLevel]);
    }

    [Fact]
    public void TwoWrongTapsBringTheFailedPanelAndDisableTheButtons()
    {
        TeacherShowsThreeSteps();
        // Tapping 3 first is wrong and both taps count, so Wrong is 2 at once and the buttons are
        // turned off.
        Do("click Btn3 Btn3 3", "click Btn1 Btn1 1", "wait 0.1");
        Assert.Equal(2, GameManager.Instance.Wrong);
        Assert.False(Get<tk2dButton>("Btn2").enabled);
        Assert.True(Get<AudioSource>("FailedSound").isPlaying);
        Do("wait 3.3");
        Assert.Equal(1f, Find("LevelBgF").transform.localScale.x, 2);
    }

    [Fact]
    public void ReplayStartsAgainAndHomeReachesTheMainMenu()
    {
        TeacherShowsThreeSteps();
        // Replay reloads the studio and resets the wrong count and AuditionCounter.
        Do("click Btn3 Btn3 3", "click Replay Replay", "wait 0.1");
        Assert.Equal("AuditionStudio", Player.BuildList[Application.loadedLevel]);
        Assert.Equal(0, GameManager.Instance.Wrong);
        Assert.Equal(0, GameManager.Instance.AuditionCounter);

        Do("click Home Home", "wait 2.1");
        Assert.Equal(0, Application.loadedLevel);
    }
}
