// Stand-in for DOTween (DG.Tweening): the DO* shortcuts on UI objects (DOTweenModuleUI).
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class DOTweenModuleUI
    {
        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
        {
            return Tweens.Float(target, () => target.alpha, x => target.alpha = x, endValue, duration, false);
        }

        public static Tweener DOColor(this Graphic target, Color endValue, float duration)
        {
            return Tweens.Color(target, () => target.color, x => target.color = x, endValue, duration);
        }

        public static Tweener DOFade(this Graphic target, float endValue, float duration)
        {
            return Tweens.Float(target, () => target.color.a,
                x => { var c = target.color; c.a = x; target.color = c; }, endValue, duration, false);
        }

        public static Tweener DOValue(this Slider target, float endValue, float duration, bool snapping = false)
        {
            return Tweens.Float(target, () => target.value, x => target.value = x, endValue, duration, snapping);
        }
    }
}
