// Stand-in for the DOTween library (DG.Tweening, DG.Tweening.Core): tweens that really interpolate a value
// through a getter and a setter, with ease, loops, auto-kill, play/pause/forward/backwards, run by the engine's
// frame call (UnityEngine.Engine.Updaters) in scaled time. As DOTween's safe mode does, a tween whose target
// object was destroyed is killed. Control calls on a null tween are ignored, as DOTween's extensions do.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);
}

namespace DG.Tweening
{
    public delegate void TweenCallback();
    public delegate void TweenCallback<in T>(T value);

    /// <summary>
    /// This stub has only a few of the eases; DOTween also has families such as Quart, Expo,
    /// Elastic, Back and Bounce.
    /// </summary>
    public enum Ease { Unset, Linear, InSine, OutSine, InOutSine, InQuad, OutQuad, InOutQuad, InCubic, OutCubic, InOutCubic }
    public enum LoopType { Restart, Yoyo, Incremental }
    public enum RotateMode { Fast, FastBeyond360, WorldAxisAdd, LocalAxisAdd }

    public abstract class Tween
    {
        internal float m_Duration, m_Position;
        internal int m_Loops = 1, m_CompletedLoops;
        internal LoopType m_LoopType;
        internal Ease m_Ease = DOTween.defaultEaseType;
        internal bool m_AutoKill = DOTween.defaultAutoKill, m_Playing = true, m_Backwards, m_Active = true, m_Started;
        internal TweenCallback m_OnComplete;
        public object target { get; set; }

        internal abstract void Startup();
        internal abstract void Apply(float t);
        /// <summary>Incremental loops move the start and end one step on.</summary>
        internal abstract void NextIncrement();

        internal void Render()
        {
            if (!m_Started) { m_Started = true; Startup(); }
            float t = m_Duration <= 0f ? 1f : m_Position / m_Duration;
            if (m_LoopType == LoopType.Yoyo && m_CompletedLoops % 2 == 1) t = 1f - t;
            Apply(Eval(m_Ease, t));
        }

        internal void Update(float dt)
        {
            if (m_Backwards)
            {
                m_Position -= dt;
                if (m_Position <= 0f) { m_Position = 0f; m_Playing = false; }
                Render();
                return;
            }
            m_Position += dt;
            while (m_Position >= m_Duration)
            {
                if (m_Loops >= 0 && m_CompletedLoops + 1 >= m_Loops)
                {
                    m_Position = m_Duration;
                    m_CompletedLoops = Math.Max(m_Loops, 1);
                    m_Playing = false;
                    Render();
                    if (m_OnComplete != null) m_OnComplete();
                    if (m_AutoKill) DOTween.Remove(this);
                    return;
                }
                m_CompletedLoops++;
                m_Position = m_Duration <= 0f ? 0f : m_Position - m_Duration;
                if (m_LoopType == LoopType.Incremental) NextIncrement();
                if (m_Duration <= 0f) break;
            }
            Render();
        }

        internal bool IsComplete { get { return !m_Backwards && m_Loops >= 0 && m_CompletedLoops >= m_Loops; } }

        static float Eval(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.Linear: return t;
                case Ease.InSine: return 1f - Mathf.Cos(t * Mathf.PI * 0.5f);
                case Ease.OutSine: return Mathf.Sin(t * Mathf.PI * 0.5f);
                case Ease.InOutSine: return -0.5f * (Mathf.Cos(Mathf.PI * t) - 1f);
                case Ease.InQuad: return t * t;
                case Ease.InOutQuad: return t < 0.5f ? 2f * t * t : -1f + (4f - 2f * t) * t;
                case Ease.InCubic: return t * t * t;
                case Ease.OutCubic: { float u = t - 1f; return u * u * u + 1f; }
                case Ease.InOutCubic: return t < 0.5f ? 4f * t * t * t : (t - 1f) * (2f * t - 2f) * (2f * t - 2f) + 1f;
                default: return t * (2f - t); // OutQuad, DOTween's default
            }
        }
    }

    /// <summary>
    /// Unlike DOTween, where Tweener is abstract, this one is a concrete class, and its Startup and
    /// Apply do nothing unless a subclass overrides them.
    /// </summary>
    public class Tweener : Tween
    {
        internal Tweener() { }
        internal override void Startup() { }
        internal override void Apply(float t) { }
        internal override void NextIncrement() { }
        internal virtual void SetEnd(object end) { }
        internal virtual void SnapStart() { }

        /// <summary>Gives the tween a new end value (and, if asked, takes the start from the current value) and restarts it.</summary>
        public Tweener ChangeEndValue(object newEndValue, bool snapStartValue = false) { return ChangeEndValue(newEndValue, -1f, snapStartValue); }
        public Tweener ChangeEndValue(object newEndValue, float newDuration, bool snapStartValue = false)
        {
            if (!m_Active) return this;
            if (!m_Started) { m_Started = true; Startup(); }
            SetEnd(newEndValue);
            if (snapStartValue) SnapStart();
            if (newDuration > 0f) m_Duration = newDuration;
            m_Position = 0f; m_CompletedLoops = 0; m_Backwards = false; m_Playing = true;
            Render();
            return this;
        }
    }

    /// <summary>A value tween: start read through the getter when it starts, the value written through the setter.</summary>
    internal sealed class ValueTweener<T> : Tweener
    {
        readonly DOGetter<T> m_Getter;
        readonly DOSetter<T> m_Setter;
        readonly Func<T, T, float, T> m_Lerp;
        readonly Func<T, T, T> m_AdjustEnd;
        T m_Start, m_End, m_RawEnd;

        public ValueTweener(DOGetter<T> getter, DOSetter<T> setter, T end, float duration, Func<T, T, float, T> lerp, Func<T, T, T> adjustEnd = null)
        {
            m_Getter = getter; m_Setter = setter; m_RawEnd = end; m_Duration = duration; m_Lerp = lerp; m_AdjustEnd = adjustEnd;
        }
        internal override void Startup() { m_Start = m_Getter(); m_End = m_AdjustEnd == null ? m_RawEnd : m_AdjustEnd(m_Start, m_RawEnd); }
        internal override void Apply(float t) { m_Setter(m_Lerp(m_Start, m_End, t)); }
        internal override void NextIncrement() { T next = m_Lerp(m_Start, m_End, 2f); m_Start = m_End; m_End = next; }
        internal override void SetEnd(object end) { m_RawEnd = (T)end; m_End = m_AdjustEnd == null ? m_RawEnd : m_AdjustEnd(m_Start, m_RawEnd); }
        internal override void SnapStart() { m_Start = m_Getter(); SetEnd(m_RawEnd); }
    }

    public static partial class DOTween
    {
        public static Ease defaultEaseType = Ease.OutQuad;
        public static bool defaultAutoKill = true;
        static readonly List<Tween> s_Tweens = new List<Tween>();

        static DOTween() { Engine.Updaters += Update; }

        static void Update()
        {
            float dt = Time.deltaTime;
            foreach (var t in s_Tweens.ToArray())
            {
                if (!t.m_Active) continue;
                var o = t.target as UnityEngine.Object;
                if (!ReferenceEquals(o, null) && o == null) { Remove(t); continue; }
                if (t.m_Playing) t.Update(dt);
            }
        }

        internal static void Remove(Tween t) { t.m_Active = false; t.m_Playing = false; s_Tweens.Remove(t); }

        internal static Tweener Add(Tweener t, object target)
        {
            t.target = target;
            s_Tweens.Add(t);
            return t;
        }

        /// <summary>
        /// DOTween's To returns a TweenerCore with plugin options; this stub returns a plain
        /// Tweener, so plugin-specific settings are not available.
        /// </summary>
        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return Add(new ValueTweener<float>(getter, setter, endValue, duration, Mathf.LerpUnclamped), null);
        }
        public static Tweener To(DOGetter<Vector3> getter, DOSetter<Vector3> setter, Vector3 endValue, float duration)
        {
            return Add(new ValueTweener<Vector3>(getter, setter, endValue, duration, Vector3.LerpUnclamped), null);
        }

        internal static Color LerpColor(Color a, Color b, float t) { return a + (b - a) * t; }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetAutoKill<T>(this T t, bool autoKillOnCompletion) where T : Tween { if (t != null) t.m_AutoKill = autoKillOnCompletion; return t; }
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { if (t != null) t.m_Ease = ease; return t; }
        /// <summary>
        /// DOTween also offers SetLoops with only a count, using Restart; this stub requires the
        /// loop type.
        /// </summary>
        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
        {
            if (t != null) { t.m_Loops = loops == 0 ? 1 : loops; t.m_LoopType = loopType; }
            return t;
        }
        /// <summary>Called when the tween reaches its end going forward (after all loops).</summary>
        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { if (t != null) t.m_OnComplete = action; return t; }
    }

    public static class TweenExtensions
    {
        static bool Live(Tween t) { return t != null && t.m_Active; }

        public static T Pause<T>(this T t) where T : Tween { if (Live(t)) t.m_Playing = false; return t; }
        public static T Play<T>(this T t) where T : Tween { if (Live(t) && !t.IsComplete && !(t.m_Backwards && t.m_Position <= 0f)) t.m_Playing = true; return t; }
        public static void PlayForward(this Tween t) { if (Live(t)) { t.m_Backwards = false; t.Play(); } }
        public static void PlayBackwards(this Tween t)
        {
            if (!Live(t)) return;
            if (t.IsComplete) t.m_CompletedLoops = Math.Max(0, t.m_Loops - 1);
            t.m_Backwards = true;
            t.Play();
        }
        public static void TogglePause(this Tween t) { if (Live(t)) { if (t.m_Playing) t.Pause(); else t.Play(); } }
        public static void Restart(this Tween t)
        {
            if (!Live(t)) return;
            t.m_Position = 0f; t.m_CompletedLoops = 0; t.m_Backwards = false; t.m_Playing = true;
            t.Render();
        }
        public static void Rewind(this Tween t)
        {
            if (!Live(t)) return;
            t.m_Position = 0f; t.m_CompletedLoops = 0; t.m_Backwards = false; t.m_Playing = false;
            if (t.m_Started) t.Render();
        }
        public static void Complete(this Tween t)
        {
            if (!Live(t) || t.m_Loops < 0) return;
            t.m_Backwards = false;
            t.Update(t.m_Duration * (t.m_Loops - t.m_CompletedLoops) - t.m_Position);
        }
        public static void Kill(this Tween t, bool complete = false)
        {
            if (!Live(t)) return;
            if (complete) t.Complete();
            DOTween.Remove(t);
        }
        public static bool IsActive(this Tween t) { return Live(t); }
        public static bool IsPlaying(this Tween t) { return Live(t) && t.m_Playing; }
        public static int CompletedLoops(this Tween t) { return Live(t) ? t.m_CompletedLoops : 0; }
    }
}
