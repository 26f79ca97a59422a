// Stand-in for DOTween (DG.Tweening.Core): the generic tweener that reads a start value and eases a setter.
using System;
using DG.Tweening.Plugins.Options;

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();

    public delegate void DOSetter<in T>(T pNewValue);

    /// <summary>
    /// Reads its start value through <c>startup</c> at the first start (after the delay), then sets
    /// <c>valueAt(progress)</c> through the setter; progress is the eased time of the loop (plus the
    /// loop count for Incremental loops, mirrored on the way back for Yoyo loops).
    /// </summary>
    public class TweenerCore<T1, T2, TPlugOptions> : Tweener where TPlugOptions : struct, IPlugOptions
    {
        public T2 startValue, endValue, changeValue;
        public DOGetter<T1> getter;
        public DOSetter<T1> setter;
        internal Action<TweenerCore<T1, T2, TPlugOptions>> startup;
        internal Func<TweenerCore<T1, T2, TPlugOptions>, float, T1> valueAt;

        internal TweenerCore(object target, DOGetter<T1> getter, DOSetter<T1> setter, T2 endValue, float duration)
        {
            this.target = target;
            this.getter = getter;
            this.setter = setter;
            this.endValue = endValue;
            this.duration = duration;
            TweenManager.Add(this);
        }

        internal override void Startup()
        {
            startup(this);
        }

        internal override void ApplyAt(float t, int loop)
        {
            float frac = duration > 0f ? t / duration : 1f;
            if (frac > 1f) frac = 1f;
            if (loopType == LoopType.Yoyo && (loop & 1) == 1) frac = 1f - frac;
            float p = EaseManager.Evaluate(ease, frac);
            if (loopType == LoopType.Incremental) p += loop;
            setter(valueAt(this, p));
        }
    }

    internal static class EaseManager
    {
        internal static float Evaluate(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.Linear: return t;
                case Ease.OutSine: return (float)Math.Sin(t * Math.PI * 0.5);
                default: return -t * (t - 2f);   // OutQuad, DOTween's default ease
            }
        }
    }
}

namespace DG.Tweening.Plugins.Options
{
    public interface IPlugOptions
    {
    }

    public struct FloatOptions : IPlugOptions
    {
    }

    public struct NoOptions : IPlugOptions
    {
    }
}
