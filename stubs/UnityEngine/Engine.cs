// Stand-in for Unity's player loop (Unity itself cannot be had here). It keeps the scene's objects
// and scripts, runs frames on simulated time (0.02 s a frame, never the wall clock), calls the
// scripts' messages by name and loads scenes through the build list that the host supplies.
// Left out: rendering, physics, sound, real time, editor and asset loading.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Player")]
[assembly: InternalsVisibleTo("Tests")]

namespace UnityEngine
{
    /// <summary>The host's handle on the engine: frames, scene loading and the scene's contents.</summary>
    internal static class Engine
    {
        public const double FrameTime = 0.02;
        const double Eps = 1e-6;

        static long frames;
        static bool jobPhase;

        /// <summary>Simulated time: the frame's start while scripts update, its end while timers run.</summary>
        public static double Now => (frames + (jobPhase ? 1 : 0)) * FrameTime;

        public static string[] BuildList = new string[0];
        /// <summary>Builds the named scene's objects; set by the host.</summary>
        public static Action<string> BuildScene;
        public static int LoadedLevel = -1;
        static int pendingLoad = -1;
        static bool loading;

        public static readonly List<GameObject> Objects = new List<GameObject>();
        public static readonly List<MonoBehaviour> Scripts = new List<MonoBehaviour>();
        static readonly List<Job> jobs = new List<Job>();
        public static IEnumerable<Job> Jobs => jobs;

        /// <summary>Something that runs once a frame after Update until its step says it is done.</summary>
        public sealed class Job
        {
            public GameObject Owner;
            public MonoBehaviour Script;
            public string Invoked;
            public Func<bool> Step;
            public bool Dead;
        }

        public static Job Schedule(Job job)
        {
            jobs.Add(job);
            return job;
        }

        public static bool Due(double since, double delay) => Now - since + Eps >= delay;

        /// <summary>Clears everything: a new run of the game.</summary>
        public static void Reset()
        {
            foreach (var go in Objects.ToArray()) Destroy(go);
            jobs.Clear();
            frames = 0;
            pendingLoad = -1;
            LoadedLevel = -1;
            PlayerPrefs.DeleteAll();
            Input.Clear();
            MoPubAndroid.CurrentConsentStatus = MoPubBase.Consent.Status.Unknown;
            Mediation.Instance.ready = false;
        }

        public static void Frame()
        {
            var live = Scripts.ToArray();
            foreach (var s in live)
                if (s.Runs && !s.started)
                {
                    s.started = true;
                    Call(s, "Start");
                }
            foreach (var s in live)
                if (s.Runs && s.started) Call(s, "Update");
            jobPhase = true;
            foreach (var j in jobs.ToArray())
            {
                if (j.Dead) continue;
                if ((j.Owner != null && j.Owner.destroyed) || (j.Script != null && j.Script.destroyed)) j.Dead = true;
                else j.Dead = Guard(j.Step);
            }
            jobs.RemoveAll(j => j.Dead);
            foreach (var s in live)
                if (s.Runs && s.started) Call(s, "LateUpdate");
            frames++;
            Input.EndFrame();
            jobPhase = false;
            FlushLoad();
        }

        public static void RequestLoad(int index) => pendingLoad = index;

        public static void RequestLoad(string name)
        {
            int index = Array.IndexOf(BuildList, name);
            if (index < 0) Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings");
            else RequestLoad(index);
        }

        /// <summary>Carries out a load asked for since the last one: at the end of a frame or a press.</summary>
        public static void FlushLoad()
        {
            if (pendingLoad < 0) return;
            int index = pendingLoad;
            pendingLoad = -1;
            if (index >= BuildList.Length)
            {
                Debug.LogError("Scene with build index " + index + " couldn't be loaded because it has not been added to the build settings");
                return;
            }
            foreach (var go in Objects.ToArray())
                if (!go.destroyed && !go.Root.persistent) Destroy(go);
            LoadedLevel = index;
            loading = true;
            try { BuildScene?.Invoke(BuildList[index]); }
            finally { loading = false; }
            foreach (var s in Scripts.ToArray())
                if (!s.destroyed && s.gameObject.activeInHierarchy) s.Wake();
        }

        public static bool Loading => loading;

        public static void Destroy(GameObject go)
        {
            if (go.destroyed) return;
            foreach (var child in go.transform.children.ToArray()) Destroy(child.gameObject);
            foreach (var c in go.components.ToArray()) DestroyComponent(c);
            go.destroyed = true;
            go.transform.parent = null;
            Objects.Remove(go);
        }

        public static void DestroyComponent(Component c)
        {
            if (c.destroyed) return;
            if (c is MonoBehaviour s)
            {
                if (s.Runs) Call(s, "OnDisable");
                Scripts.Remove(s);
            }
            c.destroyed = true;
            c.gameObject.components.Remove(c);
        }

        /// <summary>The method a message of that name reaches on the script's class or its bases.</summary>
        public static MethodInfo Method(Type type, string name, int args)
        {
            for (; type != null && type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo other = null;
                foreach (var m in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name || m.GetParameters().Length > 1) continue;
                    if (m.GetParameters().Length == args) return m;
                    other = other ?? m;
                }
                if (other != null) return other;
            }
            return null;
        }

        /// <summary>Calls the message on the script if it has it, as Unity does; an IEnumerator result runs as a coroutine.</summary>
        public static bool Call(MonoBehaviour s, string name, object arg = null)
        {
            var m = Method(s.GetType(), name, arg == null ? 0 : 1);
            if (m == null) return false;
            var ps = m.GetParameters();
            object[] args = null;
            if (ps.Length == 1)
            {
                var type = ps[0].ParameterType;
                if (arg == null) args = new[] { type.IsValueType ? Activator.CreateInstance(type) : null };
                else args = new[] { type.IsInstanceOfType(arg) ? arg : Convert.ChangeType(arg, type, CultureInfo.InvariantCulture) };
            }
            try
            {
                if (m.Invoke(s, args) is System.Collections.IEnumerator routine) s.StartCoroutine(routine);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
            return true;
        }

        /// <summary>Runs a step the way Unity runs script code: an exception is logged and ends that step.</summary>
        public static bool Guard(Func<bool> step)
        {
            try { return step(); }
            catch (Exception e)
            {
                Debug.LogException(e is TargetInvocationException t ? t.InnerException : e);
                return true;
            }
        }
    }
}
