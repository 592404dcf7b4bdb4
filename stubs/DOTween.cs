// Replacement for DOTween's Transform shortcuts (DG.Tweening), which no package registry serves.
// A tween runs on the engine's frames from its value when its delay ends to the end value over its
// duration; a duration of 0 or less reaches the end at once when the delay is over. OnComplete
// runs once, at the end. Left out: sequences, other targets and eases, loops and snapping.
using System;
using UnityEngine;

namespace DG.Tweening
{
    public enum Ease
    {
        Linear,
    }

    public delegate void TweenCallback();

    public class Tweener
    {
        internal float delay;
        internal TweenCallback onComplete;

        public Tweener SetDelay(float delay)
        {
            this.delay = delay;
            return this;
        }

        public Tweener SetEase(Ease ease) => this;

        public Tweener OnComplete(TweenCallback action)
        {
            onComplete = action;
            return this;
        }

        /// <summary>Runs the tween on the frames; jumps lift its path into that many arcs of that height.</summary>
        internal static Tweener Run(Transform target, Func<Vector3> get, Action<Vector3> set, Vector3 end, float duration, float height = 0f, int jumps = 0)
        {
            var tween = new Tweener();
            double since = Engine.Now;
            bool begun = false;
            Vector3 from = default;
            Engine.Schedule(new Engine.Job
            {
                Owner = target.gameObject,
                Step = () =>
                {
                    if (!Engine.Due(since, tween.delay)) return false;
                    if (!begun) from = get();
                    begun = true;
                    bool done = duration <= 0f || Engine.Due(since, tween.delay + duration);
                    float p = done ? 1f : (float)((Engine.Now - since - tween.delay) / duration);
                    var value = done ? end : from + (end - from) * p;
                    value.y += height * Math.Abs((float)Math.Sin(Math.PI * jumps * p));
                    set(value);
                    if (done) tween.onComplete?.Invoke();
                    return done;
                }
            });
            return tween;
        }
    }

    public static class ShortcutExtensions
    {
        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration) =>
            Tweener.Run(target, () => target.localScale, v => target.localScale = v, endValue, duration);

        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false) =>
            Tweener.Run(target, () => target.position, v => target.position = v, endValue, duration);

        public static Tweener DOMoveX(this Transform target, float endValue, float duration, bool snapping = false) =>
            Tweener.Run(target, () => target.position, v => target.position = new Vector3(v.x, target.position.y, target.position.z), new Vector3(endValue, 0f), duration);

        public static Tweener DOMoveY(this Transform target, float endValue, float duration, bool snapping = false) =>
            Tweener.Run(target, () => target.position, v => target.position = new Vector3(target.position.x, v.y, target.position.z), new Vector3(0f, endValue), duration);

        public static Tweener DOJump(this Transform target, Vector3 endValue, float jumpPower, int numJumps, float duration, bool snapping = false) =>
            Tweener.Run(target, () => target.position, v => target.position = v, endValue, duration, jumpPower, numJumps);
    }
}
