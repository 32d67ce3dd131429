// Stand-in for the FingerGestures input library's swipe recognizer (written from the game's Lua wraps).
using UnityEngine;

/// <summary>Recognizes a quick, straight move of the fingers that ends when they are lifted.</summary>
public class SwipeRecognizer : DiscreteGestureRecognizer<SwipeGesture>
{
    /// <summary>Shortest move (in DistanceUnit).</summary>
    public float MinDistance = 1f;
    /// <summary>Longest move (in DistanceUnit; 0: no limit).</summary>
    public float MaxDistance = 0f;
    /// <summary>Slowest mean speed (in DistanceUnit per second).</summary>
    public float MinVelocity = 2f;
    /// <summary>Largest angle, in degrees, between the move and the nearest valid direction.</summary>
    public float MaxDeviation = 25f;
    public FingerGestures.SwipeDirection ValidDirections = FingerGestures.SwipeDirection.All;

    public override string GetDefaultEventMessageName() { return "OnSwipe"; }

    public bool IsValidDirection(FingerGestures.SwipeDirection dir)
    {
        return dir != FingerGestures.SwipeDirection.None && (ValidDirections & dir) == dir;
    }

    protected override void OnBegin(SwipeGesture gesture, FingerGestures.FingerList touches)
    {
        gesture.Move = Vector2.zero;
        gesture.Velocity = 0f;
        gesture.Direction = FingerGestures.SwipeDirection.None;
    }

    protected override GestureRecognitionState OnRecognize(SwipeGesture gesture, FingerGestures.FingerList touches)
    {
        if (touches.Count > 0)
        {
            if (touches.Count < RequiredFingerCount) return GestureRecognitionState.Failed;
            gesture.Move = gesture.Position - gesture.StartPosition;
            if (MaxDistance > 0f && gesture.Move.sqrMagnitude > ToSqrPixels(MaxDistance)) return GestureRecognitionState.Failed;
            return GestureRecognitionState.InProgress;
        }
        float distance = gesture.Move.magnitude;
        gesture.Velocity = gesture.ElapsedTime > 0f ? distance / gesture.ElapsedTime : 0f;
        if (distance < ToPixels(MinDistance) || gesture.Velocity < ToPixels(MinVelocity)) return GestureRecognitionState.Failed;
        gesture.Direction = FingerGestures.GetSwipeDirection(gesture.Move, MaxDeviation / 22.5f);
        return IsValidDirection(gesture.Direction) ? GestureRecognitionState.Recognized : GestureRecognitionState.Failed;
    }
}
