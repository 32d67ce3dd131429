// Stand-in for the Lui UI widget library's progress bar (written from the game's Lua wraps): the value sizes the
// mask over the bar along its direction and writes the label; startProgress and runProgress tween the value with
// LeanTween, runProgress going round the bar again each time it fills (onProgress at each fill).
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Lui
{
    public enum ProgressLabStyle { NONE, PERCENT, VALUE }

    public class LProgress : MonoBehaviour
    {
        /// <summary>Seconds the tweens take to go once across the bar.</summary>
        const float FULL_TIME = 1f;

        public float maxValue = 100f;
        public float minValue;
        public RectMask2D mask;
        public Text label;
        public Image processImg;
        public LeanTweenType leanTweenType = LeanTweenType.linear;
        public ScrollDirection direction = ScrollDirection.HORIZONTAL;
        public UnityAction onProgress;
        public UnityAction onProgressEnd;
        public ProgressLabStyle style = ProgressLabStyle.PERCENT;

        float m_Value;

        public RectTransform GetMaskRectTrans() { return mask ? mask.GetComponent<RectTransform>() : null; }
        public RectTransform GetRectTrans() { return GetComponent<RectTransform>(); }

        public void setValue(float value)
        {
            m_Value = Mathf.Clamp(value, minValue, maxValue);
            float percentage = getPercentage();
            var maskTrans = GetMaskRectTrans();
            if (maskTrans)
            {
                var axis = direction == ScrollDirection.VERTICAL ? RectTransform.Axis.Vertical : RectTransform.Axis.Horizontal;
                maskTrans.SetSizeWithCurrentAnchors(axis, GetRectTrans().rect.size[(int)axis] * percentage);
            }
            if (!label) return;
            if (style == ProgressLabStyle.PERCENT) label.text = Mathf.RoundToInt(percentage * 100f) + "%";
            else if (style == ProgressLabStyle.VALUE) label.text = Mathf.RoundToInt(m_Value) + "/" + Mathf.RoundToInt(maxValue);
        }

        public float getValue() { return m_Value; }
        public float getPercentage() { return maxValue > minValue ? (m_Value - minValue) / (maxValue - minValue) : 0f; }

        public void StopAnim() { LeanTween.cancel(gameObject); }

        /// <summary>Tweens from current to to (no further than maxValue).</summary>
        public void startProgress(float current, float to) { Run(current, Mathf.Min(to, maxValue)); }
        /// <summary>Tweens from current on by to - current, going round the bar each time it fills.</summary>
        public void runProgress(float current, float to) { Run(current, to); }

        void Run(float current, float to)
        {
            StopAnim();
            setValue(current);
            float range = maxValue - minValue;
            if (to <= current || range <= 0f)
            {
                setValue(to);
                if (onProgressEnd != null) onProgressEnd();
                return;
            }
            int fills = 0;
            LeanTween.value(gameObject, v =>
            {
                int laps = Mathf.FloorToInt((v - minValue) / range);
                float shown = v - laps * range;
                if (laps > 0 && shown <= minValue && v >= to) shown = maxValue;
                for (; fills < laps; fills++) if (onProgress != null) onProgress();
                setValue(shown);
            }, current, to, FULL_TIME * (to - current) / range).setEase(leanTweenType).setOnComplete(() =>
            {
                if (onProgressEnd != null) onProgressEnd();
            });
        }
    }
}
