// Stand-in for the FingerGestures input library's tap and swipe recognizers (written from the game's Lua wraps).
using UnityEngine;

/// <summary>Recognizes RequiredTaps quick touches that stay in place.</summary>
public class TapRecognizer : DiscreteGestureRecognizer<TapGesture>
{
    public int RequiredTaps = 1;
    /// <summary>How far a finger may move while down (in DistanceUnit).</summary>
    public float MoveTolerance = 0.5f;
    /// <summary>Longest time from the first touch to the last release, in seconds (0: no limit).</summary>
    public float MaxDuration = 0f;
    /// <summary>Longest time from one release to the next touch of a multiple tap, in seconds.</summary>
    public float MaxDelayBetweenTaps = 0.5f;

    public override string GetDefaultEventMessageName() { return "OnTap"; }
    public override bool SupportFingerClustering { get { return RequiredTaps <= 1; } }

    protected override void OnBegin(TapGesture gesture, FingerGestures.FingerList touches)
    {
        gesture.Taps = 0;
    }

    protected override GestureRecognitionState OnRecognize(TapGesture gesture, FingerGestures.FingerList touches)
    {
        if (MaxDuration > 0f && gesture.ElapsedTime > MaxDuration) return GestureRecognitionState.Failed;
        if (touches.Count == 0)
        {
            bool released = gesture.Fingers.Exists(f => f.WasDown);
            if (!released) return Time.time - gesture.LastTapTime > MaxDelayBetweenTaps ? GestureRecognitionState.Failed : GestureRecognitionState.InProgress;
            gesture.Taps++;
            gesture.LastTapTime = Time.time;
            return gesture.Taps >= RequiredTaps ? GestureRecognitionState.Recognized : GestureRecognitionState.InProgress;
        }
        if (FingerGestures.Touches.Count > RequiredFingerCount && IsExclusive) return GestureRecognitionState.Failed;
        foreach (var finger in touches)
            if ((finger.Position - gesture.StartPosition).sqrMagnitude > ToSqrPixels(MoveTolerance)) return GestureRecognitionState.Failed;
        return GestureRecognitionState.InProgress;
    }
}
