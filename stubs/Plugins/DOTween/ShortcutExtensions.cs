// Stand-in for DOTween (DG.Tweening): the DO* shortcuts on Transform and Component (ShortcutExtensions).
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return Tweens.Vector(target, () => target.position, x => target.position = x, endValue, duration, snapping);
        }

        public static Tweener DOMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return Tweens.Float(target, () => target.position.x,
                x => { var p = target.position; p.x = x; target.position = p; }, endValue, duration, snapping);
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return Tweens.Vector(target, () => target.localPosition, x => target.localPosition = x, endValue, duration, snapping);
        }

        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return Tweens.Float(target, () => target.localPosition.x,
                x => { var p = target.localPosition; p.x = x; target.localPosition = p; }, endValue, duration, snapping);
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return Tweens.Float(target, () => target.localPosition.y,
                y => { var p = target.localPosition; p.y = y; target.localPosition = p; }, endValue, duration, snapping);
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return Tweens.Vector(target, () => target.localScale, x => target.localScale = x, endValue, duration, false);
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return target.DOScale(new Vector3(endValue, endValue, endValue), duration);
        }

        public static Tweener DOScaleX(this Transform target, float endValue, float duration)
        {
            return Tweens.Float(target, () => target.localScale.x,
                x => { var s = target.localScale; s.x = x; target.localScale = s; }, endValue, duration, false);
        }

        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return Tweens.Rotation(target, () => target.rotation, x => target.rotation = x, endValue, duration, mode);
        }

        public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return Tweens.Rotation(target, () => target.localRotation, x => target.localRotation = x, endValue, duration, mode);
        }

        public static Sequence DOLocalJump(this Transform target, Vector3 endValue, float jumpPower, int numJumps, float duration, bool snapping = false)
        {
            var jump = Tweens.Jump(target, () => target.localPosition, x => target.localPosition = x, endValue, jumpPower, numJumps, duration, snapping);
            var s = DOTween.Sequence();
            s.target = target;
            s.Add(0f, jump);
            return s;
        }

        public static Tweener DOLocalPath(this Transform target, Vector3[] path, float duration)
        {
            return Tweens.Path(target, () => target.localPosition, x => target.localPosition = x, path, duration);
        }

        public static Tweener DOShakePosition(this Transform target, float duration, float strength = 1f, int vibrato = 10, float randomness = 90f, bool snapping = false, bool fadeOut = true)
        {
            // randomness is ignored in this stub. In DOTween it sets how far each shake's
            // direction may vary, from 0 to 180.
            return Tweens.Shake(target, () => target.localPosition, x => target.localPosition = x, duration,
                new Vector3(strength, strength, strength), vibrato, snapping, fadeOut);
        }

        public static Tweener DOShakeRotation(this Transform target, float duration, Vector3 strength, int vibrato = 10, float randomness = 90f, bool fadeOut = true)
        {
            // randomness is ignored here too, as in DOShakePosition.
            return Tweens.Shake(target, () => target.localEulerAngles, x => target.localRotation = Quaternion.Euler(x), duration,
                strength, vibrato, false, fadeOut);
        }

        /// <summary>Kills every tween whose target is this component.</summary>
        public static int DOKill(this Component target, bool complete = false)
        {
            return DOTween.Kill(target, complete);
        }

        public static int DOPause(this Component target)
        {
            return DOTween.Pause(target);
        }

        public static int DOPlay(this Component target)
        {
            return DOTween.Play(target);
        }
    }
}
