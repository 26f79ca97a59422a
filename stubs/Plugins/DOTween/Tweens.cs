// Stand-in for DOTween (DG.Tweening): the value kinds a tween can ease (float, Vector3, Color, rotation, shake, jump, path).
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace DG.Tweening
{
    internal static class Tweens
    {
        private static readonly System.Random random = new System.Random();

        internal static float Snap(float v, bool snapping)
        {
            return snapping ? (float)Math.Round(v) : v;
        }

        internal static Vector3 Snap(Vector3 v, bool snapping)
        {
            return snapping ? new Vector3(Snap(v.x, true), Snap(v.y, true), Snap(v.z, true)) : v;
        }

        internal static Vector3 Lerp(Vector3 a, Vector3 change, float p, bool snapping)
        {
            return new Vector3(Snap(a.x + change.x * p, snapping), Snap(a.y + change.y * p, snapping), Snap(a.z + change.z * p, snapping));
        }

        internal static Vector3 Sub(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        internal static TweenerCore<float, float, FloatOptions> Float(object target, DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration, bool snapping)
        {
            var t = new TweenerCore<float, float, FloatOptions>(target, getter, setter, endValue, duration);
            t.startup = c =>
            {
                c.startValue = c.getter();
                if (c.isRelative) c.endValue += c.startValue;
                c.changeValue = c.endValue - c.startValue;
            };
            t.valueAt = (c, p) => Snap(c.startValue + c.changeValue * p, snapping);
            return t;
        }

        internal static TweenerCore<Vector3, Vector3, NoOptions> Vector(object target, DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration, bool snapping)
        {
            var t = new TweenerCore<Vector3, Vector3, NoOptions>(target, getter, setter, endValue, duration);
            t.startup = c =>
            {
                c.startValue = c.getter();
                if (c.isRelative) c.endValue = new Vector3(c.endValue.x + c.startValue.x, c.endValue.y + c.startValue.y, c.endValue.z + c.startValue.z);
                c.changeValue = Sub(c.endValue, c.startValue);
            };
            t.valueAt = (c, p) => Lerp(c.startValue, c.changeValue, p, snapping);
            return t;
        }

        internal static TweenerCore<Color, Color, NoOptions> Color(object target, DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration)
        {
            var t = new TweenerCore<Color, Color, NoOptions>(target, getter, setter, endValue, duration);
            // SetRelative has no effect on this colour tween, because the end colour is kept as
            // given. In DOTween, a relative colour tween adds the start colour to its end value.
            t.startup = c =>
            {
                c.startValue = c.getter();
                c.changeValue = new Color(c.endValue.r - c.startValue.r, c.endValue.g - c.startValue.g, c.endValue.b - c.startValue.b, c.endValue.a - c.startValue.a);
            };
            t.valueAt = (c, p) => new Color(c.startValue.r + c.changeValue.r * p, c.startValue.g + c.changeValue.g * p,
                c.startValue.b + c.changeValue.b * p, c.startValue.a + c.changeValue.a * p);
            return t;
        }

        /// <summary>
        /// Fast: to the end angles the short way round; FastBeyond360: to the end angles literally
        /// (360 is a full turn); LocalAxisAdd: turns by the end angles about the local axes.
        /// </summary>
        internal static TweenerCore<Quaternion, Vector3, NoOptions> Rotation(object target, DOGetter<Quaternion> getter, DOSetter<Quaternion> setter, Vector3 endValue, float duration, RotateMode mode)
        {
            var t = new TweenerCore<Quaternion, Vector3, NoOptions>(target, getter, setter, endValue, duration);
            Quaternion startRotation = Quaternion.identity;
            t.startup = c =>
            {
                startRotation = c.getter();
                c.startValue = startRotation.eulerAngles;
                if (mode == RotateMode.LocalAxisAdd)
                {
                    c.changeValue = c.endValue;
                    return;
                }
                if (c.isRelative) c.endValue = new Vector3(c.endValue.x + c.startValue.x, c.endValue.y + c.startValue.y, c.endValue.z + c.startValue.z);
                c.changeValue = Sub(c.endValue, c.startValue);
                if (mode == RotateMode.Fast)
                    c.changeValue = new Vector3(ShortAngle(c.changeValue.x), ShortAngle(c.changeValue.y), ShortAngle(c.changeValue.z));
            };
            t.valueAt = (c, p) =>
            {
                if (mode == RotateMode.LocalAxisAdd)
                    return startRotation * Quaternion.Euler(c.changeValue.x * p, c.changeValue.y * p, c.changeValue.z * p);
                return Quaternion.Euler(Lerp(c.startValue, c.changeValue, p, false));
            };
            return t;
        }

        private static float ShortAngle(float d)
        {
            d %= 360f;
            if (d > 180f) d -= 360f;
            if (d < -180f) d += 360f;
            return d;
        }

        /// <summary>
        /// Moves through vibrato-per-second random offsets around the start value and back to it;
        /// fadeOut shrinks the offsets towards the end.
        /// </summary>
        internal static TweenerCore<Vector3, Vector3, NoOptions> Shake(object target, DOGetter<Vector3> getter, DOSetter<Vector3> setter, float duration, Vector3 strength, int vibrato, bool snapping, bool fadeOut)
        {
            var t = new TweenerCore<Vector3, Vector3, NoOptions>(target, getter, setter, Vector3.zero, duration);
            t.ease = Ease.Linear;
            var offsets = new List<Vector3>();
            t.startup = c =>
            {
                c.startValue = c.getter();
                c.endValue = c.startValue;
                int n = Math.Max(2, (int)(vibrato * duration));
                offsets.Clear();
                offsets.Add(Vector3.zero);
                for (int i = 1; i < n; i++)
                {
                    float k = fadeOut ? 1f - (float)i / n : 1f;
                    // Each axis gets its own uniform random offset within plus or minus its
                    // strength. DOTween's shake, by contrast, picks each offset's direction
                    // through a random angle governed by its randomness setting.
                    offsets.Add(new Vector3(strength.x * k * Rnd(), strength.y * k * Rnd(), strength.z * k * Rnd()));
                }
                offsets.Add(Vector3.zero);
            };
            t.valueAt = (c, p) =>
            {
                if (p < 0f) p = 0f;
                if (p > 1f) p = 1f;
                float f = p * (offsets.Count - 1);
                int i = Math.Min((int)f, offsets.Count - 2);
                Vector3 o = Lerp(offsets[i], Sub(offsets[i + 1], offsets[i]), f - i, false);
                return Snap(new Vector3(c.startValue.x + o.x, c.startValue.y + o.y, c.startValue.z + o.z), snapping);
            };
            return t;
        }

        private static float Rnd()
        {
            lock (random) return (float)(random.NextDouble() * 2.0 - 1.0);
        }

        /// <summary>Straight to the end value, with numJumps arcs of jumpPower height on y.</summary>
        internal static TweenerCore<Vector3, Vector3, NoOptions> Jump(object target, DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float jumpPower, int numJumps, float duration, bool snapping)
        {
            // The jump here is one tweener that adds a parabolic y arc to a straight move.
            // DOTween's DOJump instead builds a Sequence with separate y tweens for the jumps.
            var t = Vector(target, getter, setter, endValue, duration, snapping);
            t.ease = Ease.Linear;
            if (numJumps < 1) numJumps = 1;
            t.valueAt = (c, p) =>
            {
                Vector3 v = Lerp(c.startValue, c.changeValue, p, false);
                float f = p * numJumps;
                f -= (float)Math.Floor(f);
                if (p >= 1f) f = 0f;
                v.y += jumpPower * 4f * f * (1f - f);
                return Snap(v, snapping);
            };
            return t;
        }

        /// <summary>From the current value through the waypoints at constant speed.</summary>
        internal static TweenerCore<Vector3, Vector3, NoOptions> Path(object target, DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3[] path, float duration)
        {
            var t = new TweenerCore<Vector3, Vector3, NoOptions>(target, getter, setter, path.Length > 0 ? path[path.Length - 1] : Vector3.zero, duration);
            var points = new List<Vector3>();
            var lengths = new List<float>();
            t.startup = c =>
            {
                c.startValue = c.getter();
                points.Clear();
                lengths.Clear();
                points.Add(c.startValue);
                points.AddRange(path);
                float total = 0f;
                lengths.Add(0f);
                for (int i = 1; i < points.Count; i++)
                {
                    total += Sub(points[i], points[i - 1]).magnitude;
                    lengths.Add(total);
                }
            };
            t.valueAt = (c, p) =>
            {
                if (p < 0f) p = 0f;
                if (p > 1f) p = 1f;
                float total = lengths[lengths.Count - 1];
                if (points.Count == 1 || total <= 0f) return points[points.Count - 1];
                float d = p * total;
                int i = 1;
                while (i < points.Count - 1 && lengths[i] < d) i++;
                float seg = lengths[i] - lengths[i - 1];
                float f = seg > 0f ? (d - lengths[i - 1]) / seg : 1f;
                return Lerp(points[i - 1], Sub(points[i], points[i - 1]), f, false);
            };
            return t;
        }
    }
}
