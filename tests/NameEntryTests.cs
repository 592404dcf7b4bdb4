/*
 * Checks the name and age keyboard of Scene3, the two selection rows that appear after it, and the
 * loading scenes that follow. Each test reaches Scene3 by pressing Play in the main menu;
 * EnterNameAndAge types ANNA and age 12 with the pauses the keyboard needs, leaving the rows
 * shown.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class NameEntryTests : Game
{
    public NameEntryTests()
    {
        Do("click PlayButton Play", "wait 0.1");
    }

    static string Text(string name) => Get<tk2dTextMesh>(name).text;

    void EnterNameAndAge()
    {
        Type("A", "N", "N", "A");
        Do("wait 0.1");
        Type("Enter");
        Do("wait 0.5");
        Type("1", "2");
        Do("wait 0.1");
        Type("Enter");
        Do("wait 1");
    }

    [Fact]
    public void LettersMakeTheNameAndEnterKeepsItForTheAge()
    {
        // A fifth letter is ignored, so names hold at most four letters.
        Type("A", "N", "N", "A", "B");
        Assert.Equal("ANNA", Text("Name"));
        Type("Backspace");
        Assert.Equal("ANN", Text("Name"));

        Type("Enter");
        Do("wait 0.5");
        Assert.Equal("ANN", Text("NameToShow"));
        Assert.Equal("ANN", GameManager.Instance.concatNameFinal);
        Assert.False(Get<tk2dButton>("A").enabled);
        Assert.False(Named("namedata").activeSelf);

        // The age takes at most two digits; the third press is dropped.
        Type("1", "2", "3");
        Assert.Equal("12", Text("Age"));
        Type("Enter");
        Do("wait 1");
        Assert.Equal(0f, Find("Keyboard").transform.localScale.x);
    }

    [Fact]
    public void EnterPulsesAfterTheFourthLetterAndStopsWhenPressed()
    {
        Type("A", "N", "N");
        Do("wait 0.3");
        Assert.Null(Find("Enter").GetComponent<ScaleBtnEffect>());
        Type("A");
        Do("wait 0.3");
        // The fourth letter starts Enter pulsing, with exactly one effect attached.
        Assert.True(Find("Enter").transform.localScale.x > 1.01f);
        Assert.Single(Find("Enter").components.OfType<ScaleBtnEffect>());
        Type("Enter");
        Do("wait 0.5");
        Assert.Equal(1f, Find("Enter").transform.localScale.x);
        Assert.False(Get<tk2dButton>("Enter").enabled);
    }

    [Fact]
    public void RowsShowOnceTheKeyboardIsGone()
    {
        Assert.False(Named("Countries").activeInHierarchy);
        EnterNameAndAge();
        Assert.True(Find("Countries").activeSelf);
        Assert.True(Find("Dances").activeSelf);
        Assert.True(Get<tk2dButton>("Next1").enabled);
        Assert.NotNull(Find("Next2").GetComponent<ButtonEffect>());
    }

    [Fact]
    public void NextAndBackStepTheRowsWithinTheirLimits()
    {
        EnterNameAndAge();
        Assert.Contains("not enabled", Do("click Back1 Back1"));
        // Back1 is disabled at the first country; Next then two Backs ends at country 1, not 0.
        Do("click Next1 Next1", "wait 0.5", "click Back1 Back1", "wait 0.5", "click Back1 Back1", "wait 0.5");
        Assert.Equal(1, GameManager.Instance.Country);
        Assert.Equal(-17.95f, Find("Countries").transform.localPosition.x, 2);
        // The second Next comes 0.2 s into the slide and is ignored, so only one step counts. Each
        // step moves the row 2 units: country 1 sits at −17.95, country 2 at −15.95, country 10 at
        // 0.05.
        Do("click Next1 Next1", "wait 0.2", "click Next1 Next1", "wait 0.5");
        Assert.Equal(2, GameManager.Instance.Country);
        Assert.Equal(-15.95f, Find("Countries").transform.localPosition.x, 2);

        // Ten more presses stop at country 10, the last one.
        for (int i = 0; i < 10; i++) Do("click Next1 Next1", "wait 0.5");
        Assert.Equal(10, GameManager.Instance.Country);
        Assert.Equal(0.05f, Find("Countries").transform.localPosition.x, 2);
        Do("click Back1 Back1", "wait 0.5");
        Assert.Equal(9, GameManager.Instance.Country);

        Do("click Next2 Next2", "wait 0.5", "click Next2 Next2", "wait 0.5", "click Back2 Back2", "wait 0.5");
        // Dances starts at 1: two Nexts and one Back leave 2.
        Assert.Equal(2, GameManager.Instance.Dances);
        Assert.Equal(-9.93f, Find("Dances").transform.localPosition.x, 2);
        Assert.Equal(-0.8f, Find("Dances").transform.localPosition.y, 2);
    }

    [Fact]
    public void GoIsRefusedUntilBothRowsWereUsedThenResetsAndReachesTheLetter()
    {
        EnterNameAndAge();
        Do("click Next1 Next1", "wait 0.1");
        // Go is refused until the dance row has been used too.
        Assert.Contains("ignored", Do("click Rounded ClickGo"));
        Do("click Next2 Next2", "wait 0.1");

        Assert.Equal("", Do("click Rounded ClickGo"));
        Assert.Equal("BTCMLoading", Player.BuildList[Application.loadedLevel]);
        Assert.Equal(1, GameManager.Instance.Counter);
        // Go passes through BTCMLoading, clears the typed name, keeps the final name and sets
        // Counter to 1.
        Assert.Equal("", GameManager.Instance.concatName);
        Assert.Equal("ANNA", GameManager.Instance.concatNameFinal);
        Do("wait 2.1");
        Assert.Equal("Letter", Player.BuildList[Application.loadedLevel]);
    }
}

public class LoadingTests : Game
{
    [Fact]
    public void TheLevelNameIsLoadedAfterThePause()
    {
        GameManager.Instance.LevelName = "Dressing";
        Load("SOLROVIOLoading");
        // The loading scene waits between 1.9 and 2.1 s before loading GameManager.LevelName.
        Do("wait 1.9");
        Assert.Equal("SOLROVIOLoading", Player.BuildList[Application.loadedLevel]);
        Do("wait 0.2");
        Assert.Equal("Dressing", Player.BuildList[Application.loadedLevel]);
    }

    [Fact]
    public void ABlankLevelNameGoesToTheMainMenu()
    {
        // A blank name, here one space, sends the player to build index 0.
        GameManager.Instance.LevelName = " ";
        Load("BTCMLoading");
        Do("wait 2.1");
        Assert.Equal(0, Application.loadedLevel);
    }
}
