// Stand-in for DOTween (DG.Tweening): tweens that run over frames, driven by DOTweenComponent.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public enum Ease { Unset, Linear, OutSine, OutQuad }

    public enum LoopType { Restart, Yoyo, Incremental }

    public enum RotateMode { Fast, FastBeyond360, LocalAxisAdd }

    /// <summary>
    /// A tween's clock: optional delay, then <c>loops</c> runs of <c>duration</c> seconds (-1 loops
    /// forever). Callbacks fire as in DOTween: OnStart once at the first start, OnUpdate every
    /// update, OnComplete when the last loop ends, OnKill when it is killed (auto-kill after complete
    /// by default).
    /// </summary>
    public abstract class Tween
    {
        internal object target;
        internal float duration;
        internal float delay;
        internal int loops = 1;
        internal LoopType loopType = LoopType.Restart;
        internal Ease ease = Ease.OutQuad;
        internal bool isRelative;
        internal bool isIndependentUpdate;
        internal bool autoKill = true;
        internal Sequence parent;

        internal bool active = true;
        internal bool isPlaying = true;
        internal bool isComplete;
        internal bool started;
        internal float delayElapsed;
        internal float position;          // time within the current loop
        internal int completedLoops;

        internal TweenCallback onStart, onUpdate, onComplete, onKill;

        /// <summary>Delay plus all loops; a sequence's child counts one loop when infinite.</summary>
        internal float FullDuration => delay + duration * (loops < 0 ? 1 : loops);

        /// <summary>Takes the start values from the target (first start only).</summary>
        internal abstract void Startup();

        /// <summary>Sets the target for a time <paramref name="t"/> within loop <paramref name="loop"/>.</summary>
        internal abstract void ApplyAt(float t, int loop);

        internal bool TargetIsGone()
        {
            return target is UnityEngine.Object o && o == null;
        }

        /// <summary>Advances by <paramref name="dt"/> seconds (top-level tweens).</summary>
        internal void Advance(float dt)
        {
            if (!active || !isPlaying || isComplete) return;
            if (delayElapsed < delay)
            {
                delayElapsed += dt;
                if (delayElapsed < delay) return;
                dt = delayElapsed - delay;
                delayElapsed = delay;
            }
            if (!StartIfNeeded()) return;
            position += dt;
            Evaluate(true);
        }

        /// <summary>Starts on the first update: captures start values and fires OnStart.</summary>
        internal bool StartIfNeeded()
        {
            if (started) return true;
            started = true;
            if (!SafeRun(Startup)) return false;
            Fire(onStart);
            return active;
        }

        /// <summary>
        /// Settles <c>position</c> against the loops, applies the value and fires the callbacks.
        /// </summary>
        internal void Evaluate(bool fireUpdate)
        {
            bool done = false;
            if (duration <= 0f)
            {
                completedLoops = loops < 0 ? completedLoops + 1 : loops;
                done = loops >= 0;
                position = 0f;
            }
            else
            {
                while (position >= duration)
                {
                    completedLoops++;
                    if (loops >= 0 && completedLoops >= loops) { done = true; position = duration; break; }
                    position -= duration;
                    if (!SafeRun(() => ApplyAt(duration, completedLoops - 1))) return;
                }
            }
            bool ok = done ? SafeRun(() => ApplyAt(duration, Math.Max(0, (loops < 0 ? completedLoops : loops) - 1)))
                           : SafeRun(() => ApplyAt(position, completedLoops));
            if (!ok) return;
            if (fireUpdate) Fire(onUpdate);
            if (done && active && !isComplete)
            {
                isComplete = true;
                Fire(onComplete);
                if (autoKill && parent == null && active) Kill(false);
            }
        }

        /// <summary>Runs a setter; a destroyed target or a failing setter kills the tween (safe mode).</summary>
        internal bool SafeRun(Action a)
        {
            if (TargetIsGone()) { KillSilently(); return false; }
            try { a(); return true; }
            catch (Exception) { KillSilently(); return false; }
        }

        internal void Fire(TweenCallback cb)
        {
            if (cb == null) return;
            try { cb(); }
            catch (Exception e)
            {
                Debug.LogWarning("DOTween: an error inside a tween callback was taken care of: " + e);
            }
        }

        internal void KillSilently()
        {
            if (!active) return;
            active = false;
            TweenManager.Remove(this);
        }

        internal virtual void Kill(bool complete)
        {
            if (!active) return;
            if (complete && loops >= 0 && !isComplete)
            {
                Complete();
                if (!active) return;
            }
            active = false;
            TweenManager.Remove(this);
            Fire(onKill);
        }

        /// <summary>Sends the tween to its end (no effect on infinite loops).</summary>
        internal virtual void Complete()
        {
            if (!active || isComplete || loops < 0) return;
            if (!StartIfNeeded()) return;
            delayElapsed = delay;
            completedLoops = Math.Max(0, loops - 1);
            position = duration;
            Evaluate(false);
        }

        /// <summary>Back to the start values (kept from the first start) and playing again.</summary>
        internal virtual void Restart(bool includeDelay)
        {
            if (!active) return;
            Rewind();
            if (!includeDelay) delayElapsed = delay;
            isPlaying = true;
        }

        internal virtual void Rewind()
        {
            if (started) SafeRun(() => ApplyAt(0f, 0));
            position = 0f;
            completedLoops = 0;
            delayElapsed = 0f;
            isComplete = false;
        }
    }

    /// <summary>A tween that animates one value of a target.</summary>
    public abstract class Tweener : Tween
    {
    }

    /// <summary>Tweens, callbacks and intervals placed on one timeline and played in order.</summary>
    public sealed class Sequence : Tween
    {
        private sealed class Item
        {
            public float at;
            public Tween tween;
            public TweenCallback callback;
            public bool fired;
        }

        private readonly List<Item> items = new List<Item>();
        private float lastPosition = -1f;

        internal Sequence()
        {
            ease = Ease.Linear;
        }

        internal void Add(float at, Tween t)
        {
            if (t == null) return;
            TweenManager.Remove(t);
            t.parent = this;
            t.isPlaying = true;
            if (t.loops < 0) t.loops = 1;   // infinite loops are not allowed inside a sequence
            items.Add(new Item { at = at, tween = t });
            duration = Math.Max(duration, at + t.FullDuration);
        }

        internal void AddCallback(float at, TweenCallback cb)
        {
            items.Add(new Item { at = at, callback = cb });
            duration = Math.Max(duration, at);
        }

        internal void AddInterval(float interval)
        {
            duration += interval;
        }

        internal override void Startup()
        {
        }

        internal override void ApplyAt(float t, int loop)
        {
            if (t < lastPosition) RewindItems();
            lastPosition = t;
            for (int i = 0; i < items.Count; i++)
            {
                if (!active) return;
                var it = items[i];
                if (t < it.at) continue;
                if (it.callback != null)
                {
                    if (!it.fired) { it.fired = true; Fire(it.callback); }
                    continue;
                }
                var c = it.tween;
                if (c.isComplete || !c.active) continue;
                float local = t - it.at;
                if (local < c.delay) continue;
                if (!c.StartIfNeeded()) continue;
                c.delayElapsed = c.delay;
                c.completedLoops = 0;
                c.position = Math.Min(local - c.delay, c.duration * (c.loops < 0 ? 1 : c.loops));
                c.Evaluate(true);
            }
        }

        private void RewindItems()
        {
            for (int i = items.Count - 1; i >= 0; i--)
            {
                items[i].fired = false;
                if (items[i].tween != null) items[i].tween.Rewind();
            }
            lastPosition = -1f;
        }

        internal override void Rewind()
        {
            RewindItems();
            position = 0f;
            completedLoops = 0;
            delayElapsed = 0f;
            isComplete = false;
        }
    }
}
