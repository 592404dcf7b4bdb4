// Stand-in for Unity's static services Application, Debug, Input, PlayerPrefs, Resources and
// Cursor, its KeyCode and the script attributes (Unity itself cannot be had here). Logs go to
// standard output, PlayerPrefs are ints in memory, input is what the host sets, and
// Resources.Load returns a blank placeholder named by its path: no art ships. Left out: files,
// platforms and the other members.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Application
    {
        public static int loadedLevel => Engine.LoadedLevel;

        public static void LoadLevel(int index) => Engine.RequestLoad(index);

        public static void LoadLevel(string name) => Engine.RequestLoad(name);

        public static void OpenURL(string url) => Debug.Log("OpenURL " + url);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);

        public static void LogError(object message) => Console.WriteLine("Error: " + message);

        public static void LogException(Exception exception) => LogError(exception.GetType().Name + ": " + exception.Message);
    }

    public enum KeyCode
    {
        Escape,
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        public static Vector3 mousePosition { get; internal set; }

        public static bool GetKey(KeyCode key) => held.Contains(key);

        /// <summary>True only in the first frame that the key is held.</summary>
        public static bool GetKeyDown(KeyCode key) => down.Contains(key);

        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out var value) ? value : 0f;

        internal static void Hold(KeyCode key)
        {
            if (held.Add(key)) down.Add(key);
        }

        internal static void EndFrame() => down.Clear();

        internal static void SetAxis(string axisName, float value) => axes[axisName] = value;

        internal static void Release() => held.Clear();

        internal static void Clear()
        {
            held.Clear();
            down.Clear();
            axes.Clear();
            mousePosition = default;
        }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) => ints.TryGetValue(key, out var value) ? value : 0;

        public static void SetInt(string key, int value) => ints[key] = value;

        public static void DeleteAll() => ints.Clear();
    }

    public static class Resources
    {
        public static T Load<T>(string path) where T : Object, new() => new T { name = path };
    }

    public static class Cursor
    {
        public static bool visible { get; set; } = true;
    }

    public sealed class ExecuteInEditMode : Attribute
    {
    }

    public sealed class RequireComponent : Attribute
    {
        public RequireComponent(Type type)
        {
        }
    }

    public sealed class SerializeField : Attribute
    {
    }

    public sealed class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header)
        {
        }
    }

    public sealed class SpaceAttribute : Attribute
    {
    }
}
