using UnityEngine;
using Xunit;

public class LetterTests : Game
{
    public LetterTests()
    {
        Load("Letter");
        Find("DB1").transform.localScale = new Vector3(0f, 0f, 0f);
        Get<tk2dButton>("SKIP").enabled = false;
        Get<tk2dButton>("Letter1").enabled = false;
    }

    [Fact]
    public void SkipIsEnabledOnceTheDialogHasGrown()
    {
        Do("wait 0.4");
        Assert.False(Get<tk2dButton>("SKIP").enabled);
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
        Assert.NotNull(Find("Letter1").GetComponent<ScaleBtnEffect>());

        Do("click Letter1 ClickLetter", "wait 0.5");
        Assert.True(Get<AudioSource>("clap").isPlaying);
        Do("wait 1.9");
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
        foreach (var button in new[] { "Btn1", "Btn2", "Btn3" }) Get<tk2dButton>(button).enabled = false;
        Do("wait 0.3", "click SKIP Skip", "wait 0.6");
    }

    static string Teacher => Get<Animator>("Teacher1").state;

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
        Assert.Equal("StudentStep1", Get<Animator>("Student11").state);
        Do("wait 3.7");
        Assert.Equal("TeacherHand2", Teacher);
        Do("wait 2.5");
        Assert.Equal("TeacherIdle11", Teacher);
        Assert.NotNull(Find("Btn2").GetComponent<ButtonEffect>());
        float tilt = Find("Btn2").transform.localEulerAngles.z;
        Do("wait 0.2");
        Assert.NotEqual(tilt, Find("Btn2").transform.localEulerAngles.z);

        Do("click Btn2 Btn2 2", "wait 4.2");
        Assert.Equal("TeacherHand3", Teacher);
        Do("wait 2.4");
        Assert.NotNull(Find("Btn3").GetComponent<ButtonEffect>());
    }

    [Fact]
    public void TapsInTheShownOrderBringTheSuccessPanelAndNextGo()
    {
        TeacherShowsThreeSteps();
        Do("click Btn1 Btn1 1", "click Btn2 Btn2 2", "click Btn3 Btn3 3", "wait 3.4");
        Assert.Equal(3, GameManager.Instance.Right);
        Assert.Equal(1f, Find("LevelBgS").transform.localScale.x, 2);
        Assert.Equal(4.16f, Find("NextGo").transform.localPosition.x, 2);
        Assert.Equal(0, GameManager.Instance.Wrong);

        Do("click NextGo Go");
        Assert.Equal("Dressing", GameManager.Instance.LevelName);
        Do("wait 2.1");
        Assert.Equal("Dressing", Player.BuildList[Application.loadedLevel]);
    }

    [Fact]
    public void TwoWrongTapsBringTheFailedPanelAndDisableTheButtons()
    {
        TeacherShowsThreeSteps();
        Find("LevelBgF").transform.localScale = new Vector3(0f, 0f, 0f);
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
        Do("click Btn3 Btn3 3", "click Replay Replay", "wait 0.1");
        Assert.Equal("AuditionStudio", Player.BuildList[Application.loadedLevel]);
        Assert.Equal(0, GameManager.Instance.Wrong);
        Assert.Equal(0, GameManager.Instance.AuditionCounter);

        Do("click Home Home", "wait 2.1");
        Assert.Equal(0, Application.loadedLevel);
    }
}
