// Stand-in for the DOTween plug-in (DG.Tweening): float tweens stepped by the engine stand-in's
// player loop, in its fixed steps or its frames as the tween's update type says.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();
    public delegate void DOSetter<in T>(T pNewValue);

    public enum UpdateType { Normal = 0, Late = 1, Fixed = 2, Manual = 3 }

    public class Tween
    {
        internal TweenCallback onComplete;
        internal UpdateType updateType;
        internal bool killed;
    }

    public class Tweener : Tween
    {
        internal DOSetter<float> setter;
        internal float from, to, duration, elapsed;

        /// <summary>Advances by dt seconds with DOTween's default ease, out-quad; false once complete.</summary>
        internal bool Step(float dt)
        {
            elapsed += dt;
            float t = duration <= 0 ? 1 : Mathf.Min(1, elapsed / duration);
            setter(from + (to - from) * t * (2 - t));
            if (t < 1) return true;
            killed = true;
            if (onComplete != null) onComplete();
            return false;
        }
    }

    public static class DOTween
    {
        public static UpdateType defaultUpdateType = UpdateType.Normal;
        static readonly List<Tweener> tweens = new List<Tweener>();

        static DOTween()
        {
            UnityPlayer.FixedStepped += dt => Step(UpdateType.Fixed, dt);
            UnityPlayer.FrameStepped += dt => Step(UpdateType.Normal, dt);
        }

        static void Step(UpdateType type, float dt)
        {
            foreach (Tweener t in tweens.ToArray())
                if (t.updateType == type && (t.killed || !t.Step(dt))) tweens.Remove(t);
        }

        public static Tweener To(DOSetter<float> setter, float startValue, float endValue, float duration)
        {
            Tweener t = new Tweener { setter = setter, from = startValue, to = endValue, duration = duration, updateType = defaultUpdateType };
            tweens.Add(t);
            return t;
        }

        /// <summary>Kills every tween; returns how many there were.</summary>
        public static int Clear(bool destroy)
        {
            int n = tweens.Count;
            foreach (Tweener t in tweens) t.killed = true;
            tweens.Clear();
            return n;
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }
    }
}
