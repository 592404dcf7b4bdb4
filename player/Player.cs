/*
 * Builds each scene when the engine loads it, then plays it one typed command at a time. Build
 * makes one object for each table entry and runs that scene's Authored setup. It then adds the
 * scripts and fills their fields the way the Inspector would. Run splits a line into words and
 * hands it to click, send, key, wait or show. Click and send flush any scene load that their
 * message asks for, and wait and key do so through the frames they run. All lookups by name go
 * through Engine.Objects, which Named, Held, Click and Show search.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does Unity's part for the game: the build list, the scene table (which named objects carry
/// which scripts, with their start states), the Inspector-field rule, the frames and the typed
/// commands click, send, key, wait and show.
/// </summary>
public class Player
{
    /// <summary>
    /// The array position is the build index, and Engine.RequestLoad(string) finds a scene by
    /// searching this array. A name that is not in it is only logged, and nothing loads.
    /// </summary>
    public static readonly string[] BuildList =
    {
        "MainMenu", "Scene1", "Scene2", "Scene3", "Scene4", "Scene5", "BTCMLoading", "Letter", "AuditionStudio",
        "SOLROVIOLoading", "Dressing", "MakeUp", "DanceStudio", "Dancing", "FinalDance", "FinalScene",
    };

    /// <summary>The dance dolls, each holding its own Doll1 with its dance's step chain (none for hip-hop and cheerleader).</summary>
    static readonly (string name, Type chain)[] Dolls =
    {
        ("DollPartyDance", typeof(AnimCasual)), ("DollHipHopDance", null), ("DollWesternDance", typeof(AnimCasual)),
        ("DollRoyalDance", typeof(AnimCasual)), ("DollFilmDance", typeof(AnimCasual)), ("DollBalletDance", typeof(AnimBallet)),
        ("DollCasualDance", typeof(AnimCasual)), ("DollCheerLeader", null),
    };

    /// <summary>
    /// These 39 names are the 22 letters A to V, then w, X, Y and Z, the ten digits, Space,
    /// Backspace and Enter. Each one becomes an object carrying KeyPad in Scene3. The names are
    /// used exactly as they stand.
    /// </summary>
    static readonly string[] Keys = "ABCDEFGHIJKLMNOPQRSTUV".Select(c => c.ToString())
        .Concat(new[] { "w", "X", "Y", "Z" })
        .Concat(Enumerable.Range(0, 10).Select(i => i.ToString()))
        .Concat(new[] { "Space", "Backspace", "Enter" }).ToArray();

    /// <summary>The objects that carry scripts, scene by scene; every other object comes from Find.</summary>
    static readonly Dictionary<string, (string name, Type[] scripts)[]> Scenes = new Dictionary<string, (string, Type[])[]>
    {
        // Build reads this table with the indexer, so every BuildList name needs an entry here.
        // Order inside an entry matters: Authored receives the objects in this order, so o[1] in
        // MainMenu is BgSound.
        ["MainMenu"] = new[] { ("MainMenu", new[] { typeof(MainMenu) }), ("BgSound", new[] { typeof(BgSoundScript) }) },
        ["Scene1"] = new[] { ("SceneOne", new[] { typeof(SceneOne) }) },
        ["Scene2"] = new[] { ("SceneTwo", new[] { typeof(SceneTwo) }) },
        ["Scene3"] = new[] { ("SceneThree", new[] { typeof(SceneThree) }) }.Concat(Keys.Select(k => (k, new[] { typeof(KeyPad) }))).ToArray(),
        ["Scene4"] = new[] { ("SceneFour", new[] { typeof(SceneFour) }) },
        ["Scene5"] = new[] { ("SceneFive", new[] { typeof(SceneFive) }) },
        ["BTCMLoading"] = new[] { ("Loading", new[] { typeof(Loading) }) },
        ["Letter"] = new[] { ("Letter", new[] { typeof(Letter) }) },
        ["AuditionStudio"] = new[] { ("AuditionStudio", new[] { typeof(AuditionStudio) }), ("Teacher1", new[] { typeof(AnimTeacher) }) },
        ["SOLROVIOLoading"] = new[] { ("Loading", new[] { typeof(Loading) }) },
        ["Dressing"] = new[] { ("Dressing", new[] { typeof(Dressing) }) },
        ["MakeUp"] = new[] { ("MakeUp", new[] { typeof(MakeUp) }), ("OfferWall", new[] { typeof(OfferWall) }) },
        ["DanceStudio"] = new[] { ("DanceStudio", new[] { typeof(DanceStudio) }) },
        ["Dancing"] = new[] { ("Dancing", new[] { typeof(Dancing) }) },
        ["FinalDance"] = new[] { ("FinalDance", new[] { typeof(FinalDance) }) },
        ["FinalScene"] = new[]
        {
            ("FinalScene", new[] { typeof(FinalScene2), typeof(FinalScene), typeof(LastScene) }),
            ("RateUs", new[] { typeof(RateUSDailouge) }),
        },
    };

    /// <summary>
    /// What the scene authored beside the scripts, given the objects that carry them: groups, and the
    /// start states that a script changes later (buttons it enables, objects it grows from nothing).
    /// </summary>
    static readonly Dictionary<string, Action<GameObject[]>> Authored = new Dictionary<string, Action<GameObject[]>>
    {
        ["MainMenu"] = o => { Child(o[1], "s_bg"); Child(o[1], "s_bg2"); },
        ["Scene3"] = o =>
        {
            // Countries is created here, inactive and already placed, before any script exists.
            // That way the Named lookup that fills SceneThree.countries finds this same object.
            Inactive("Countries").transform.localPosition = new Vector3(-17.95f, 0f);
            Inactive("Dances").transform.localPosition = new Vector3(-11.93f, -0.8f);
            // Disabled tk2dButtons make Click refuse the press until a script enables them again.
            Off("Next1", "Next2", "Back1", "Back2");
        },
        ["Letter"] = o => { Off("SKIP", "Letter1"); Shrunk("DB1", "LetterShow"); },
        ["AuditionStudio"] = o => { Off("SKIP", "Btn1", "Btn2", "Btn3"); Shrunk("DB", "LevelBgF", "LevelBgS"); },
        ["Dressing"] = o => { NotInteractable("Btn1", "Btn2", "Btn3"); Shrunk("DB1", "NotCoins"); Bars("Dress", 11, 8, 12); },
        ["MakeUp"] = o => { Shrunk("NotCoins"); Bars("Btn", 8, 8, 6, 8, 6, 6); },
        ["DanceStudio"] = o => { Off("Skip2"); NotInteractable("Btn1", "Btn2", "Btn3", "Btn4", "Btn5", "Btn6"); Shrunk("DB1", "DB2"); DanceDolls(); },
        ["Dancing"] = o => DanceDolls(),
        ["FinalDance"] = o => DanceDolls(),
        ["FinalScene"] = o => { Shrunk("DB3", "Certificate", "RateUs"); new GameObject("Doll2"); },
    };

    /// <summary>A new run of the game, at the named scene (MainMenu, scene 0, when none is named).</summary>
    public Player(string scene = "MainMenu")
    {
        // Reset has to come first: it clears the previous run's objects, jobs, prefs, input and ad
        // state.
        Engine.Reset();
        Engine.BuildList = BuildList;
        Engine.BuildScene = Build;
        // An unknown name is only logged by RequestLoad, so FlushLoad then finds nothing pending
        // and no scene is built.
        Engine.RequestLoad(scene);
        Engine.FlushLoad();
    }

    static void Build(string scene)
    {
        Console.WriteLine("Loaded scene " + scene);
        var table = Scenes[scene];
        // objects[i] pairs with table[i], so index i ties each object to its script list below.
        var objects = table.Select(entry => new GameObject(entry.name)).ToArray();
        // Authored runs before any script is added, so the groups and start states it makes
        // already exist when FillFields looks objects up by name. Scenes with no entry, such as
        // Scene1, skip this step.
        if (Authored.TryGetValue(scene, out var authored)) authored(objects);
        for (int i = 0; i < table.Length; i++)
            foreach (var type in table[i].scripts)
            {
                // FinalScene's object gets its three scripts in table order.
                var script = objects[i].AddComponent(type);
                // These fields are set before FillFields, which skips any field that is not null,
                // so these values are kept.
                if (script is SceneThree three) three.countries = Named("Countries");
                if (script is SceneFive five) five.Balloons = new[] { Balloon("red"), Balloon("purple") };
                if (script is OfferWall wall) wall.EnabeOfferWall = true;
                FillFields(script);
            }
    }

    /// <summary>A balloon prefab: three children (upper, lower, icon) and the balloon script.</summary>
    static GameObject Balloon(string name)
    {
        var prefab = new GameObject(name, true);
        prefab.transform.GetChild(2);
        prefab.AddComponent<Balloon>();
        return prefab;
    }

    /// <summary>The Inspector: each unset GameObject, component or AudioClip field gets the object named after it.</summary>
    static void FillFields(Component script)
    {
        // Walks the script's instance fields, public and non-public, as found by reflection on its
        // type.
        foreach (var field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
        {
            // A private field needs [SerializeField] to be filled, as in the Inspector. A field
            // that already holds a value is left alone.
            if ((!field.IsPublic && field.GetCustomAttribute<SerializeField>() == null) || field.GetValue(script) != null) continue;
            // Fields are matched by name: a GameObject field called DB1 would receive the object
            // that Authored shrank under that name. When no object has the name, Named makes a new
            // inactive one.
            if (field.FieldType == typeof(GameObject)) field.SetValue(script, Named(field.Name));
            else if (field.FieldType == typeof(AudioClip)) field.SetValue(script, new AudioClip { name = field.Name });
            else if (typeof(Component).IsAssignableFrom(field.FieldType)) field.SetValue(script, Named(field.Name).GetComponent(field.FieldType));
        }
    }

    static GameObject Child(GameObject parent, string name)
    {
        var child = new GameObject(name);
        child.transform.parent = parent.transform;
        return child;
    }

    /// <summary>
    /// The tk2dButton is disabled, and Click reports "not enabled" for these objects until a script
    /// turns it back on.
    /// </summary>
    static void Off(params string[] buttons)
    {
        foreach (var name in buttons) GameObject.Find(name).GetComponent<tk2dButton>().enabled = false;
    }

    /// <summary>
    /// These UI Buttons become non-interactable, which also makes Click ignore the press.
    /// </summary>
    static void NotInteractable(params string[] buttons)
    {
        foreach (var name in buttons) GameObject.Find(name).GetComponent<Button>().interactable = false;
    }

    /// <summary>
    /// Scale zero hides the object while keeping it active. A script grows it later, as
    /// RateUSDailouge does with DOScale to 1.
    /// </summary>
    static void Shrunk(params string[] names)
    {
        foreach (var name in names) GameObject.Find(name).transform.localScale = new Vector3(0f, 0f, 0f);
    }

    /// <summary>Item bars named prefix1, prefix2…, hidden, each with its own slots D1…Dn, lock2…n and Price2…n, locked.</summary>
    static void Bars(string prefix, params int[] slots)
    {
        // For example, Bars("Dress", 11, 8, 12) makes inactive groups Dress1, Dress2 and Dress3.
        // Dress1 holds D1 to D11, with lock2 to lock11 and Price2 to Price11. D1 never gets a lock
        // and stays interactable, and a count of 1 gives only D1.
        for (int bar = 0; bar < slots.Length; bar++)
        {
            var group = Inactive(prefix + (bar + 1));
            Child(group, "D1");
            for (int i = 2; i <= slots[bar]; i++)
            {
                Child(group, "D" + i).GetComponent<Button>().interactable = false;
                Child(group, "lock" + i);
                Child(group, "Price" + i);
            }
        }
    }

    static void DanceDolls()
    {
        foreach (var (name, chain) in Dolls)
        {
            // Each doll group is inactive, and only its Doll1 child carries the step chain, when
            // the table names one.
            var doll = Child(Inactive(name), "Doll1");
            if (chain != null) doll.AddComponent(chain);
        }
    }

    /// <summary>
    /// Takes the first object with that name, active or not, and otherwise falls back to a new
    /// inactive object, so it never returns null.
    /// </summary>
    static GameObject Named(string name) => Engine.Objects.FirstOrDefault(o => o.name == name) ?? Inactive(name);

    static GameObject Inactive(string name)
    {
        var go = new GameObject(name);
        go.SetActive(false);
        return go;
    }

    /// <summary>Carries out one typed command and returns what it has to say ("" for nothing).</summary>
    public string Run(string line)
    {
        // A quoted run becomes one word without its quotes. For example, click "Btn 1" OnClick 3
        // gives click, Btn 1, OnClick and 3, and "" gives an empty word.
        var words = Regex.Matches(line, "\"([^\"]*)\"|(\\S+)")
            .Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value).ToArray();
        if (words.Length == 0) return "";
        // Only a fourth word is an argument. Five or more words match no case and get the
        // cannot-read reply.
        object arg = words.Length > 3 ? Arg(words[3]) : null;
        switch (words[0])
        {
            case "click" when words.Length is 3 or 4:
                return Click(words[1], words[2], arg);
            case "send" when words.Length is 3 or 4:
                var target = Held(words[1]);
                if (target == null) return words[1] + ": not in the scene, nothing is sent";
                // A send goes to exactly one object, preferring an active one. The flush then
                // carries out any load the message asked for before the next command.
                target.SendMessage(words[2], arg);
                Engine.FlushLoad();
                return "";
            case "key" when words.Length == 2:
                // Parsing ignores case, so "key space" finds KeyCode.Space.
                if (!Enum.TryParse(words[1], true, out KeyCode key)) return "no such key: " + words[1];
                // The key is held for exactly one frame and released after it.
                Input.Hold(key);
                Engine.Frame();
                Input.Release();
                return "";
            // A word that is not a number fails this guard and falls through to the cannot-read
            // reply.
            case "wait" when words.Length == 2 && double.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds):
                // Seconds are rounded to whole frames: 1 second is 50 frames of 0.02 s. Zero or
                // negative seconds run no frame.
                for (long i = (long)Math.Round(seconds / Engine.FrameTime); i > 0; i--) Engine.Frame();
                return "";
            case "show" when words.Length == 2:
                return Show(words[1]);
        }
        return "cannot read: " + line.Trim() + " (commands: click NAME MESSAGE [ARG], send NAME MESSAGE [ARG], key NAME, wait SECONDS, show NAME, quit)";
    }

    static object Arg(string word)
    {
        // Integers are tried first, so "3" stays an int and "0.5" becomes a float. Anything else
        // stays a string, and Engine.Call converts it to the parameter type.
        if (int.TryParse(word, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i)) return i;
        if (float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out float f)) return f;
        return word;
    }

    static string Click(string name, string message, object arg)
    {
        var held = Engine.Objects.Where(o => o.name == name).ToArray();
        // An object is refused as hidden only when one or more objects carry the name and none is
        // active. A name with no object at all goes on to Find.
        if (held.Length > 0 && !held.Any(o => o.activeInHierarchy)) return name + " is hidden: the press is ignored";
        var go = GameObject.Find(name);
        var button = go.components.OfType<tk2dButton>().FirstOrDefault();
        var uiButton = go.components.OfType<Button>().FirstOrDefault();
        // A disabled tk2dButton or a non-interactable UI Button blocks the press before any
        // message is sent.
        if ((button != null && !button.enabled) || (uiButton != null && !uiButton.interactable))
            return name + " is not enabled: the press is ignored";
        // A tk2dButton with a target sends to that target alone. Otherwise the message goes to
        // every active object whose script has a method of that name with at most one parameter.
        if (button?.targetObject != null) button.targetObject.SendMessage(message, arg);
        else
        {
            var receivers = Engine.Objects.Where(o => o.activeInHierarchy && o.components.Any(c =>
                c is MonoBehaviour s && Engine.Method(s.GetType(), message, arg == null ? 0 : 1) != null)).ToArray();
            // Logging the miss does not stop the command: the flush below still runs.
            if (receivers.Length == 0) Debug.LogError("Press on " + name + ": no script takes " + message);
            foreach (var receiver in receivers)
                if (!receiver.destroyed) receiver.SendMessage(message, arg);
        }
        Engine.FlushLoad();
        return "";
    }

    /// <summary>The active object of that name, else an inactive one; null when the scene holds none.</summary>
    static GameObject Held(string name) =>
        Engine.Objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy) ?? Engine.Objects.FirstOrDefault(o => o.name == name);

    /// <summary>What the object shows.</summary>
    static string Show(string name)
    {
        var go = Held(name);
        if (go == null) return name + ": not in the scene";
        var t = go.transform;
        var parts = new List<string>
        {
            go.activeInHierarchy ? "active" : "inactive",
            "position " + V(t.position), "scale " + V(t.localScale), "rotation " + V(t.localEulerAngles),
        };
        // One part is added for each component the object carries, in component order. Only the
        // first matching case applies to each component.
        foreach (var c in go.components)
            switch (c)
            {
                case SpriteRenderer r: parts.Add("sprite " + (r.sprite?.name ?? "none") + ", colour " + C(r.color)); break;
                case tk2dSprite s: parts.Add("sprite " + (s.spriteName ?? s.spriteId.ToString()) + ", colour " + C(s.color)); break;
                case tk2dTextMesh m: parts.Add("text \"" + m.text + "\""); break;
                case Image i: parts.Add("colour " + C(i.color)); break;
                case Animator a: parts.Add("animator " + (a.enabled ? "enabled " : "disabled ") + (a.state ?? "idle")); break;
                case AudioSource a: parts.Add("audio " + (a.isPlaying ? "playing " : "stopped ") + (a.clip?.name ?? "no clip")); break;
                case ParticleSystem p: parts.Add("particles " + (p.isPlaying ? "playing" : "stopped")); break;
                case tk2dButton b: parts.Add("button " + (b.enabled ? "enabled" : "disabled")); break;
                case Button b: parts.Add("interactable " + (b.interactable ? "yes" : "no")); break;
            }
        return name + ": " + string.Join(", ", parts);
    }

    /// <summary>
    /// Rounds to three decimals and uses invariant culture, so the point is always a dot: 0.12345
    /// prints as 0.123.
    /// </summary>
    static string N(float f) => Math.Round(f, 3).ToString(CultureInfo.InvariantCulture);

    static string V(Vector3 v) => "(" + N(v.x) + ", " + N(v.y) + ", " + N(v.z) + ")";

    static string C(Color c) => "(" + N(c.r) + ", " + N(c.g) + ", " + N(c.b) + ", " + N(c.a) + ")";
}
