// Replacement for iTween's MoveTo, ScaleTo, RotateTo, Count and Stop, which no package registry
// serves. Hash keys are read without regard to case; an axis not given keeps its value; time is 1 s
// when not given. A new tween of the same kind on an object replaces its running one, pingPong runs
// back and forth until Stop, and oncomplete is sent by name to oncompletetarget at the end.
// Left out: the other tweens, paths, speed, the other eases and loop types.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public static class iTween
{
    public enum EaseType
    {
        linear,
        easeOutBounce,
        easeOutElastic,
    }

    public enum LoopType
    {
        pingPong,
    }

    static readonly Dictionary<(GameObject, string), Engine.Job> running = new Dictionary<(GameObject, string), Engine.Job>();

    public static Hashtable Hash(params object[] args)
    {
        var hash = new Hashtable(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i + 1 < args.Length; i += 2) hash[args[i]] = args[i + 1];
        return hash;
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        var t = target.transform;
        if (args["islocal"] is true) Run(target, "move", args, () => t.localPosition, v => t.localPosition = v);
        else Run(target, "move", args, () => t.position, v => t.position = v);
    }

    public static void ScaleTo(GameObject target, Hashtable args) =>
        Run(target, "scale", args, () => target.transform.localScale, v => target.transform.localScale = v);

    public static void RotateTo(GameObject target, Hashtable args) =>
        Run(target, "rotate", args, () => target.transform.localEulerAngles, v => target.transform.localEulerAngles = v);

    /// <summary>How many tweens the object has running.</summary>
    public static int Count(GameObject target)
    {
        int count = 0;
        foreach (var key in running.Keys)
            if (key.Item1 == target) count++;
        return count;
    }

    /// <summary>Ends the object's tweens without completing them.</summary>
    public static void Stop(GameObject target)
    {
        foreach (var key in new List<(GameObject, string)>(running.Keys))
            if (key.Item1 == target)
            {
                running[key].Dead = true;
                running.Remove(key);
            }
    }

    static float Number(Hashtable args, string key, float otherwise) => args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise;

    static void Run(GameObject target, string kind, Hashtable args, Func<Vector3> get, Action<Vector3> set)
    {
        if (running.TryGetValue((target, kind), out var old)) old.Dead = true;
        float time = Number(args, "time", 1f), delay = Number(args, "delay", 0f);
        var ease = args["easetype"] is EaseType e ? e : EaseType.linear;
        bool pingPong = args["looptype"] is LoopType.pingPong || "pingpong".Equals(args["looptype"] as string, StringComparison.OrdinalIgnoreCase);
        string oncomplete = args["oncomplete"] as string;
        var completeTarget = args["oncompletetarget"] as GameObject ?? target;
        double since = Engine.Now;
        bool begun = false;
        Vector3 from = default, to = default;
        Engine.Job job = null;
        job = Engine.Schedule(new Engine.Job
        {
            Owner = target,
            Step = () =>
            {
                if (!Engine.Due(since, delay)) return false;
                if (!begun)
                {
                    from = get();
                    to = new Vector3(Number(args, "x", from.x), Number(args, "y", from.y), Number(args, "z", from.z));
                    begun = true;
                }
                double p = time <= 0f ? 1 : (Engine.Now - since - delay) / time;
                bool done = !pingPong && (time <= 0f || Engine.Due(since, delay + time));
                if (pingPong)
                {
                    p %= 2;
                    if (p > 1) p = 2 - p;
                }
                set(done ? to : from + (to - from) * Eased(ease, (float)Math.Min(p, 1)));
                if (!done) return false;
                running.Remove((target, kind));
                if (!string.IsNullOrEmpty(oncomplete)) completeTarget.SendMessage(oncomplete);
                return true;
            }
        });
        running[(target, kind)] = job;
    }

    static float Eased(EaseType ease, float p)
    {
        switch (ease)
        {
            case EaseType.easeOutBounce:
                const float n = 7.5625f, d = 2.75f;
                if (p < 1f / d) return n * p * p;
                if (p < 2f / d) return n * (p -= 1.5f / d) * p + 0.75f;
                if (p < 2.5f / d) return n * (p -= 2.25f / d) * p + 0.9375f;
                return n * (p -= 2.625f / d) * p + 0.984375f;
            case EaseType.easeOutElastic:
                if (p <= 0f || p >= 1f) return p;
                return (float)(Math.Pow(2, -10 * p) * Math.Sin((p * 10 - 0.75) * (2 * Math.PI / 3)) + 1);
            default:
                return p;
        }
    }
}
