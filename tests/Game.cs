using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A new run of the game for each test: fresh GameManager and player, then one typed command a
/// line, as a user types them.
/// </summary>
public abstract class Game
{
    protected readonly Player player;
    protected readonly StringWriter log = new StringWriter();

    protected Game(string scene = "MainMenu")
    {
        typeof(GameManager).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        Console.SetOut(log);
        player = new Player(scene);
    }

    /// <summary>Runs the command lines and returns what they answered.</summary>
    protected string Do(params string[] lines)
    {
        var answers = "";
        foreach (var line in lines) answers += player.Run(line);
        return answers;
    }

    /// <summary>Loads a scene through the player's build list and scene table.</summary>
    protected void Load(string scene)
    {
        Application.LoadLevel(scene);
        Engine.FlushLoad();
    }

    /// <summary>Presses the keypad's keys, one click each.</summary>
    protected void Type(params string[] keys)
    {
        foreach (var key in keys) Do("click " + key + " OnAlphasClick");
    }

    /// <summary>The objects that Instantiate made.</summary>
    protected static GameObject[] Clones() => Engine.Objects.Where(o => o.name.EndsWith("(Clone)")).ToArray();

    protected static GameObject Find(string name) => GameObject.Find(name);

    /// <summary>The first object of that name, active or not (Find would make an active one).</summary>
    protected static GameObject Named(string name) => Engine.Objects.First(o => o.name == name);

    protected static T Get<T>(string name) => GameObject.Find(name).GetComponent<T>();
}
