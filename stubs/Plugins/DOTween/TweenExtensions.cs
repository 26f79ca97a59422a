// Stand-in for DOTween (DG.Tweening): the chained settings (TweenSettingsExtensions) and controls (TweenExtensions).
using UnityEngine;

namespace DG.Tweening
{
    public static class TweenSettingsExtensions
    {
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            if (t != null && t.active) t.onComplete = action;
            return t;
        }

        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            if (t != null && t.active) t.ease = ease;
            return t;
        }

        /// <summary>The overshoot only shapes Back/Elastic eases, which this stand-in does not have.</summary>
        public static T SetEase<T>(this T t, Ease ease, float overshoot) where T : Tween
        {
            return t.SetEase(ease);
        }

        public static T SetLoops<T>(this T t, int loops) where T : Tween
        {
            if (t != null && t.active && !t.started) t.loops = loops < 0 ? -1 : (loops == 0 ? 1 : loops);
            return t;
        }

        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
        {
            if (t != null && t.active && !t.started) t.loopType = loopType;
            return t.SetLoops(loops);
        }

        /// <summary>True makes the tween run on unscaled time (it keeps going while Time.timeScale is 0).</summary>
        public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween
        {
            if (t != null && t.active) t.isIndependentUpdate = isIndependentUpdate;
            return t;
        }

        public static T SetDelay<T>(this T t, float delay) where T : Tween
        {
            if (t != null && t.active && !t.started) t.delay = delay;
            return t;
        }

        /// <summary>The end value becomes start value + end value.</summary>
        public static T SetRelative<T>(this T t) where T : Tween
        {
            if (t != null && t.active && !t.started) t.isRelative = true;
            return t;
        }

        public static T SetAutoKill<T>(this T t, bool autoKillOnCompletion = true) where T : Tween
        {
            if (t != null && t.active) t.autoKill = autoKillOnCompletion;
            return t;
        }

        public static Sequence Append(this Sequence s, Tween t)
        {
            if (s != null && s.active && !s.started) s.Add(s.duration, t);
            return s;
        }

        public static Sequence Insert(this Sequence s, float atPosition, Tween t)
        {
            if (s != null && s.active && !s.started) s.Add(atPosition, t);
            return s;
        }

        public static Sequence AppendInterval(this Sequence s, float interval)
        {
            if (s != null && s.active && !s.started) s.AddInterval(interval);
            return s;
        }

        public static Sequence AppendCallback(this Sequence s, TweenCallback callback)
        {
            if (s != null && s.active && !s.started) s.AddCallback(s.duration, callback);
            return s;
        }
    }

    public static class TweenExtensions
    {
        public static void Kill(this Tween t, bool complete = false)
        {
            if (t == null || !t.active) return;
            if (t.parent != null)
            {
                Debug.LogWarning("DOTween: a tween inside a Sequence can't be killed on its own");
                return;
            }
            t.Kill(complete);
        }

        public static T Pause<T>(this T t) where T : Tween
        {
            // Pause and Play here skip the nested-tween check that Kill makes. DOTween warns and
            // leaves a tween inside a Sequence unchanged for these as well.
            if (t != null && t.active) t.isPlaying = false;
            return t;
        }

        public static T Play<T>(this T t) where T : Tween
        {
            if (t != null && t.active) t.isPlaying = true;
            return t;
        }

        public static void Restart(this Tween t, bool includeDelay = true)
        {
            if (t != null && t.active) t.Restart(includeDelay);
        }

        public static bool IsPlaying(this Tween t)
        {
            return t != null && t.active && t.isPlaying && !t.isComplete;
        }
    }
}
