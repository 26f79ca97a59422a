// Stand-in for DOTween (DG.Tweening): the DOTween entry points and the per-frame driver.
using System.Collections.Generic;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
    public static class DOTween
    {
        public static Sequence Sequence()
        {
            var s = new Sequence();
            TweenManager.Add(s);
            return s;
        }

        public static TweenerCore<float, float, FloatOptions> To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return Tweens.Float(null, getter, setter, endValue, duration, false);
        }

        /// <summary>True if an active tween has this target (playing or paused).</summary>
        public static bool IsTweening(object targetOrId)
        {
            // Only the target is compared, and Kill, Pause and Play below do the same. DOTween
            // also counts a tween whose id equals targetOrId.
            foreach (var t in TweenManager.active)
                if (t.active && Equals(t.target, targetOrId)) return true;
            return false;
        }

        public static int Kill(object targetOrId, bool complete = false)
        {
            int n = 0;
            foreach (var t in TweenManager.Snapshot())
                if (t.active && Equals(t.target, targetOrId)) { t.Kill(complete); n++; }
            return n;
        }

        public static int Pause(object targetOrId)
        {
            int n = 0;
            foreach (var t in TweenManager.Snapshot())
                if (t.active && t.isPlaying && Equals(t.target, targetOrId)) { t.isPlaying = false; n++; }
            return n;
        }

        public static int Play(object targetOrId)
        {
            int n = 0;
            foreach (var t in TweenManager.Snapshot())
                if (t.active && !t.isPlaying && !t.isComplete && Equals(t.target, targetOrId)) { t.isPlaying = true; n++; }
            return n;
        }
    }

    /// <summary>The top-level tweens (those not inside a sequence), advanced once a frame.</summary>
    internal static class TweenManager
    {
        internal static readonly List<Tween> active = new List<Tween>();
        private static DOTweenComponent driver;

        internal static void Add(Tween t)
        {
            active.Add(t);
            if (driver == null)
            {
                var go = new GameObject("[DOTween]");
                go.hideFlags = HideFlags.HideAndDontSave;
                Object.DontDestroyOnLoad(go);
                driver = go.AddComponent<DOTweenComponent>();
            }
        }

        internal static void Remove(Tween t)
        {
            active.Remove(t);
        }

        internal static Tween[] Snapshot()
        {
            return active.ToArray();
        }

        internal static void Update(float deltaTime, float unscaledDeltaTime)
        {
            foreach (var t in Snapshot())
            {
                if (!t.active || t.parent != null) continue;
                t.Advance(t.isIndependentUpdate ? unscaledDeltaTime : deltaTime);
            }
        }
    }

    /// <summary>Lives on a hidden DontDestroyOnLoad object and advances every tween each frame.</summary>
    public class DOTweenComponent : MonoBehaviour
    {
        private void Update()
        {
            TweenManager.Update(Time.deltaTime, Time.unscaledDeltaTime);
        }
    }
}
