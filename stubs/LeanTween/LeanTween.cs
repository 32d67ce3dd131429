// Stand-in for the LeanTween library: the tweens the game starts (alpha of a UI element and its child images
// and texts, local X move, a value handed to a callback), with ease and ping-pong loops and a completion call, run by the engine's frame call
// (UnityEngine.Engine.Updaters) in scaled time; cancel stops an object's tweens, and a tween whose object was
// destroyed ends.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public enum LeanTweenType { notUsed, linear, easeOutQuad, easeInQuad, easeInOutQuad }

public class LTEvent
{
    public int id;
    public object data;
    public LTEvent(int id, object data) { this.id = id; this.data = data; }
}

public class LTDescr
{
    internal GameObject trans;
    internal float time, passed, from, to;
    internal int loopCount = 0;  // 0 plays once, negative loops forever
    internal bool pingPongBack;
    internal LeanTweenType tweenType = LeanTweenType.linear;
    internal Func<float> getter;
    internal Action<float> setter;
    internal Action onComplete;
    bool started;

    public LTDescr setLoopPingPong() { loopCount = -1; return this; }
    public LTDescr setEase(LeanTweenType easeType) { tweenType = easeType; return this; }
    public LTDescr setOnComplete(Action onComplete) { this.onComplete = onComplete; return this; }

    /// <summary>Advances the tween; false once it has ended.</summary>
    internal bool Update(float dt)
    {
        if (!started) { started = true; from = getter(); }
        passed += dt;
        bool done = false;
        while (passed >= time)
        {
            if (loopCount == 0) { passed = time; done = true; break; }
            passed = time <= 0f ? 0f : passed - time;
            pingPongBack = !pingPongBack;
            if (time <= 0f) break;
        }
        float t = time <= 0f ? 1f : passed / time;
        float e = Ease(pingPongBack ? 1f - t : t);
        setter(from + (to - from) * e);
        return !done;
    }

    float Ease(float t)
    {
        switch (tweenType)
        {
            case LeanTweenType.easeInQuad: return t * t;
            case LeanTweenType.easeOutQuad: return t * (2f - t);
            case LeanTweenType.easeInOutQuad: return t < 0.5f ? 2f * t * t : -1f + (4f - 2f * t) * t;
            default: return t;
        }
    }
}

public static class LeanTween
{
    static readonly List<LTDescr> s_Tweens = new List<LTDescr>();

    static LeanTween() { Engine.Updaters += Update; }

    static void Update()
    {
        foreach (var d in s_Tweens.ToArray())
        {
            if (d.trans == null) s_Tweens.Remove(d);
            else if (!d.Update(Time.deltaTime) && s_Tweens.Remove(d) && d.onComplete != null) d.onComplete();
        }
    }

    static LTDescr Add(GameObject go, float to, float time, Func<float> getter, Action<float> setter)
    {
        var d = new LTDescr { trans = go, to = to, time = time, getter = getter, setter = setter };
        s_Tweens.Add(d);
        return d;
    }

    /// <summary>Fades the UI element's image (or raw image) and every image and text below it to the alpha.</summary>
    public static LTDescr alpha(RectTransform rectTrans, float to, float time)
    {
        var own = rectTrans.GetComponent<Graphic>();
        return Add(rectTrans.gameObject, to, time, () => own != null ? own.color.a : 1f, a =>
        {
            foreach (var g in rectTrans.GetComponentsInChildren<Graphic>())
            {
                if (!(g is Image || g is RawImage || g is Text)) continue;
                var c = g.color; c.a = a; g.color = c;
            }
        });
    }

    public static LTDescr moveLocalX(GameObject gameObject, float to, float time)
    {
        Transform t = gameObject.transform;
        return Add(gameObject, to, time, () => t.localPosition.x, x => { var p = t.localPosition; p.x = x; t.localPosition = p; });
    }

    /// <summary>Tweens a value from one number to another, handing each step to the callback.</summary>
    public static LTDescr value(GameObject gameObject, Action<float> callOnUpdate, float from, float to, float time)
    {
        return Add(gameObject, to, time, () => from, callOnUpdate);
    }

    public static void cancel(GameObject gameObject)
    {
        s_Tweens.RemoveAll(d => ReferenceEquals(d.trans, gameObject));
    }
}
