/*
 * Holds game-wide values in one lazily created instance that scripts reach through Instance; the
 * private constructor blocks other instances. The instance is held in a static field and is not a
 * component, so its values carry over from one scene load to the next.
 */
using UnityEngine;

public class GameManager
{

    static GameManager instance = null;

    GameManager() { }

    public static GameManager Instance
    {
        // The first read creates the object, and every later read returns that same object.
        get { if (instance == null) instance = new GameManager(); return instance; }
    }

    public bool check;
    public bool b_isRateCall;
    public string currentBoxName;
    public string currentRibbonName;
    public string sceneName;
    /// <summary>
    /// Written by Drag when a press starts and read back when the release misses the target.
    /// </summary>
    public Vector2 oldPos ;

    public int questionCounter = 1;
    
    public int BalloonSpriteId;
    public int ShirtType;
    public int PentType;
    public int SendelType;
    public int Neclec;
    public int Earing;
    public int Hair;
    public int Eye;
    public int Sticker;
    public int Lips;
    public int Curtain;
    public int Floor;
    public int Wall;
    
    public int EnterCounter;
    public int EnterCounter2;

    public int TeacherStep;
    public int Right;
    public int Wrong;
    public int AuditionCounter;
    public int CoinCounter;
    public int BarNum;
    public int OnceMore;

    public int adload;

    public string concatName = "";
    public int Counter = 1;

    public string concatName2 = "";
    /// <summary>
    /// SceneThree resets Country and Dances to 1 on start, and its arrow buttons then move each
    /// value one step per started slide.
    /// </summary>
    public int Country = 1;
    public int Dances = 1;
    public int DanceFinal = 1;

    public string concatNameFinal = "";

    public string LevelName = "";
    
}
