/*
 * Each test adds one gameplay script to an object of Scene2, or loads another scene, then drives
 * it with input and scripted steps and checks transform values, indicator alpha, animator state or
 * the loaded level. xUnit builds a new instance for every test, so each test starts from its own
 * constructor's Load.
 */
using UnityEngine;
using Xunit;

public class ComponentTests : Game
{
    public ComponentTests()
    {
        Load("Scene2");
    }

    /// <summary>
    /// The indicators are tk2dSprites. The drag tests read their alpha, where 1 means the indicator
    /// shows and 0 means it is hidden.
    /// </summary>
    static tk2dSprite Indicator(string name) => Get<tk2dSprite>(name);

    /// <summary>
    /// This is the shared setup for both drag tests. Heart is placed at (3, 3), Drag is added, and
    /// the mouse is put on the same point before OnMouseDown is sent. The press must leave ind3
    /// fully opaque before either test goes on.
    /// </summary>
    GameObject Draggable()
    {
        var heart = Find("Heart");
        heart.transform.position = new Vector3(3f, 3f);
        heart.AddComponent<Drag>();
        Input.mousePosition = new Vector3(3f, 3f);
        Do("send Heart OnMouseDown");
        Assert.Equal(1f, Indicator("ind3").color.a);
        return heart;
    }

    [Fact]
    public void DroppedInsideTheTargetTheObjectStaysAndInd2Shows()
    {
        var heart = Draggable();
        // The drop point (0.2, 0.1) counts as inside the target. The cursor must be hidden while
        // dragging. After the drag and the "wait 0.5" step, Drag has removed itself, the cursor
        // shows again, the heart rests at (0.13, -1.3) to two decimals, and ind2 is opaque.
        Input.mousePosition = new Vector3(0.2f, 0.1f);
        Assert.False(Cursor.visible);
        Do("send Heart OnMouseDrag", "wait 0.5");
        Assert.Null(heart.GetComponent<Drag>());
        Assert.True(Cursor.visible);
        Assert.Equal(0.13f, heart.transform.position.x, 2);
        Assert.Equal(-1.3f, heart.transform.position.y, 2);
        Assert.Equal(1f, Indicator("ind2").color.a);
    }

    [Fact]
    public void DroppedElsewhereTheObjectSnapsBack()
    {
        var heart = Draggable();
        // The heart follows the mouse to x 1 during the drag. On mouse-up away from the target it
        // returns to its start x of 3 and keeps its Drag component, ind1 shows and ind2 stays
        // hidden.
        Input.mousePosition = new Vector3(1f, 2f);
        Do("send Heart OnMouseDrag");
        Assert.Equal(1f, heart.transform.position.x);
        Do("send Heart OnMouseUp");
        Assert.NotNull(heart.GetComponent<Drag>());
        Assert.Equal(3f, heart.transform.position.x);
        Assert.Equal(1f, Indicator("ind1").color.a);
        Assert.Equal(0f, Indicator("ind2").color.a);
    }

    [Fact]
    public void JumpArcsToItsPointAfterItsDelay()
    {
        // With jumpx 2 and jumpy 1, x is still 0 after the "wait 1" step. After a further 0.26, y
        // is above 1.4, which is higher than the end point, so the path arcs. After another 0.26
        // it rests exactly at (2, 1).
        var jump = Find("Star").AddComponent<Jump>();
        jump.jumpx = 2f;
        jump.jumpy = 1f;
        Do("wait 1");
        Assert.Equal(0f, jump.transform.position.x);
        Do("wait 0.26");
        Assert.True(jump.transform.position.y > 1.4f);
        Do("wait 0.26");
        Assert.Equal(2f, jump.transform.position.x);
        Assert.Equal(1f, jump.transform.position.y);
    }

    [Fact]
    public void RotstionSwingsBetweenMinusAndPlusItsAngle()
    {
        // With rotationvalue 15, z starts near -15 (between -15 and -13). It reaches 15 by 0.5 in
        // total and is back at -15 by 1.0, compared to whole degrees.
        var swing = Find("Fan").AddComponent<Rotstion>();
        swing.rotationvalue = 15f;
        Do("wait 0.02");
        Assert.InRange(swing.transform.localEulerAngles.z, -15f, -13f);
        Do("wait 0.48");
        Assert.Equal(15f, swing.transform.localEulerAngles.z, 0);
        Do("wait 0.5");
        Assert.Equal(-15f, swing.transform.localEulerAngles.z, 0);
    }

    [Fact]
    public void FollowKeepsItsOffsetFromTheTarget()
    {
        // The target is set only after a first "wait" step, so the script must pick up a target
        // given late. Target (2, 2) plus offset (0, -1) gives the expected (2, 1).
        var follow = Find("Shadow").AddComponent<Follow>();
        follow.offset = new Vector3(0f, -1f);
        Do("wait 0.02");
        follow.target = Find("Doll").transform;
        follow.target.position = new Vector3(2f, 2f);
        Do("wait 0.02");
        Assert.Equal(1f, follow.transform.position.y);
        Assert.Equal(2f, follow.transform.position.x);
    }

    [Fact]
    public void CharacterMotionFacesTheInputAndKeepsItsLastFacing()
    {
        // An input of -0.5 turns y to 180 and sets Forward to 0.5, the input's size without its
        // sign. An input of 0 keeps the last facing, and 1 turns y back to 0.
        var motion = Find("Walker").AddComponent<CharacterMotion>();
        Input.SetAxis("Horizontal", -0.5f);
        Do("wait 0.04");
        Assert.Equal(180f, motion.transform.localEulerAngles.y);
        Assert.Equal(0.5f, motion.GetComponent<Animator>().floats["Forward"]);
        Input.SetAxis("Horizontal", 0f);
        Do("wait 0.04");
        Assert.Equal(180f, motion.transform.localEulerAngles.y);
        Input.SetAxis("Horizontal", 1f);
        Do("wait 0.04");
        Assert.Equal(0f, motion.transform.localEulerAngles.y);
    }

    [Theory]
    [InlineData("Scene1")]
    [InlineData("Scene2")]
    [InlineData("Scene4")]
    public void EscapeGoesBackOneScene(string scene)
    {
        Load(scene);
        int level = Application.loadedLevel;
        Do("wait 0.1");
        // Hold marks Escape as down only for the first frame it is held. Release clears it, and
        // every listed scene must then be one level lower.
        Input.Hold(KeyCode.Escape);
        Do("wait 0.1");
        Input.Release();
        Assert.Equal(level - 1, Application.loadedLevel);
    }

    [Fact]
    public void TheFirstSceneDollIdlesThenSteps()
    {
        // In Scene1, Doll1 is still in DollIdle1 after the "wait 2.2" step and has moved to
        // DollStep1 by the next 0.2.
        Load("Scene1");
        Do("wait 2.2");
        Assert.Equal("DollIdle1", Get<Animator>("Doll1").state);
        Do("wait 0.2");
        Assert.Equal("DollStep1", Get<Animator>("Doll1").state);
    }
}
