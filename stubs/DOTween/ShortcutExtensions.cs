// Stand-in for DOTween's shortcut extensions (ShortcutExtensions for Transform and Camera, ShortcutExtensions46
// for the UI module): each builds a tween of one property of its target.
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        /// <summary>
        /// snapping is ignored here and in DOLocalMove below, unlike DOTween, where true rounds
        /// each tweened value to whole numbers.
        /// </summary>
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return DOTween.Add(new ValueTweener<Vector3>(() => target.position, v => target.position = v, endValue, duration, Vector3.LerpUnclamped), target);
        }
        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return DOTween.Add(new ValueTweener<Vector3>(() => target.localPosition, v => target.localPosition = v, endValue, duration, Vector3.LerpUnclamped), target);
        }
        /// <summary>World Euler angles. Fast takes each axis the short way round; FastBeyond360 goes to the angles as given.</summary>
        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return DOTween.Add(new ValueTweener<Vector3>(() => target.eulerAngles, v => target.eulerAngles = v, endValue, duration, Vector3.LerpUnclamped, RotateEnd(mode)), target);
        }
        public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return DOTween.Add(new ValueTweener<Vector3>(() => target.localEulerAngles, v => target.localEulerAngles = v, endValue, duration, Vector3.LerpUnclamped, RotateEnd(mode)), target);
        }
        static System.Func<Vector3, Vector3, Vector3> RotateEnd(RotateMode mode)
        {
            if (mode != RotateMode.Fast) return null;
            return (s, e) => new Vector3(s.x + Mathf.DeltaAngle(s.x, e.x), s.y + Mathf.DeltaAngle(s.y, e.y), s.z + Mathf.DeltaAngle(s.z, e.z));
        }
        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return DOTween.Add(new ValueTweener<Vector3>(() => target.localScale, v => target.localScale = v, endValue, duration, Vector3.LerpUnclamped), target);
        }
        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return target.DOScale(new Vector3(endValue, endValue, endValue), duration);
        }
        public static Tweener DOFieldOfView(this Camera target, float endValue, float duration)
        {
            return DOTween.Add(new ValueTweener<float>(() => target.fieldOfView, v => target.fieldOfView = v, endValue, duration, Mathf.LerpUnclamped), target);
        }
        public static Tweener DOFarClipPlane(this Camera target, float endValue, float duration)
        {
            return DOTween.Add(new ValueTweener<float>(() => target.farClipPlane, v => target.farClipPlane = v, endValue, duration, Mathf.LerpUnclamped), target);
        }
    }

    public static class ShortcutExtensions46
    {
        public static Tweener DOColor(this Graphic target, Color endValue, float duration)
        {
            return DOTween.Add(new ValueTweener<Color>(() => target.color, v => target.color = v, endValue, duration, DOTween.LerpColor), target);
        }
        public static Tweener DOFillAmount(this Image target, float endValue, float duration)
        {
            return DOTween.Add(new ValueTweener<float>(() => target.fillAmount, v => target.fillAmount = v, Mathf.Clamp01(endValue), duration, Mathf.LerpUnclamped), target);
        }
    }
}
