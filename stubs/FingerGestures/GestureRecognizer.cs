// Stand-in for the FingerGestures input library's gestures and gesture recognizers (written from the game's Lua
// wraps): a recognizer watches the fingers FingerGestures reads each frame, follows its gesture from the first
// finger down to recognized or failed, and raises the gesture's event (OnGesture, FingerGestures.OnGestureEvent and,
// if asked, a message).
using System;
using System.Collections.Generic;
using UnityEngine;

public enum GestureResetMode { Default, EndOfTouchSequence, NextFrame }

public enum GestureRecognitionState { Ready, Started, InProgress, Failed, Recognized }

public abstract class Gesture
{
    public delegate void EventHandler(Gesture gesture);

    public GestureRecognizer Recognizer;
    public GestureRecognitionState State;
    public FingerGestures.FingerList Fingers = new FingerGestures.FingerList();
    public float StartTime;
    public Vector2 StartPosition;
    public Vector2 Position;
    public GameObject StartSelection;
    public GameObject Selection;
    public float ElapsedTime { get { return Time.time - StartTime; } }
}

/// <summary>A gesture that happens at one moment (a tap, a swipe), as opposed to one that goes on (a drag).</summary>
public abstract class DiscreteGesture : Gesture
{
}

public class TapGesture : DiscreteGesture
{
    public int Taps { get; internal set; }
    internal float LastTapTime;
}

public class SwipeGesture : DiscreteGesture
{
    /// <summary>From the start position to the end position, in pixels.</summary>
    public Vector2 Move { get; internal set; }
    /// <summary>Pixels per second.</summary>
    public float Velocity { get; internal set; }
    public FingerGestures.SwipeDirection Direction { get; internal set; }
}

public class DragGesture : Gesture
{
}

public class LongPressGesture : DiscreteGesture
{
}

public class PinchGesture : Gesture
{
}

/// <summary>Lets a script refuse a gesture before it begins.</summary>
public abstract class GestureRecognizerDelegate : MonoBehaviour
{
    public abstract bool CanBegin(Gesture gesture, FingerGestures.FingerList touches);
}

public abstract class GestureRecognizer : MonoBehaviour
{
    /// <summary>Which object under the fingers gets the message: the one at the start, the one now, or none.</summary>
    public enum SelectionType { StartSelection, CurrentSelection, None }

    public DistanceUnit DistanceUnit = DistanceUnit.Centimeters;
    /// <summary>
    /// This stub never reads MaxSimultaneousGestures, ClusterManager or SupportFingerClustering, so
    /// a recognizer follows a single gesture at a time with no finger clustering, unlike
    /// FingerGestures, where one recognizer can track several gestures at once.
    /// </summary>
    public int MaxSimultaneousGestures = 1;
    public GestureResetMode ResetMode = GestureResetMode.Default;
    public ScreenRaycaster Raycaster;
    public FingerClusterManager ClusterManager;
    public GestureRecognizerDelegate Delegate;
    public bool UseSendMessage = true;
    public string EventMessageName;
    public GameObject EventMessageTarget;
    public SelectionType SendMessageToSelection = SelectionType.CurrentSelection;
    /// <summary>Only begins when exactly RequiredFingerCount fingers are on the screen.</summary>
    public bool IsExclusive;
    [SerializeField] int requiredFingerCount = 1;

    public virtual int RequiredFingerCount { get { return requiredFingerCount; } set { requiredFingerCount = value; } }
    public virtual bool SupportFingerClustering { get { return true; } }

    public virtual GestureResetMode GetDefaultResetMode() { return GestureResetMode.EndOfTouchSequence; }
    public abstract string GetDefaultEventMessageName();
    public abstract Type GetGestureType();

    public float ToPixels(float distance) { return FingerGestures.Convert(distance, DistanceUnit, DistanceUnit.Pixels); }
    public float ToSqrPixels(float distance) { float d = ToPixels(distance); return d * d; }

    protected void Awake()
    {
        if (string.IsNullOrEmpty(EventMessageName)) EventMessageName = GetDefaultEventMessageName();
        if (ResetMode == GestureResetMode.Default) ResetMode = GetDefaultResetMode();
    }
    protected void OnEnable() { FingerGestures.Register(this); }
    protected void OnDisable() { FingerGestures.Unregister(this); }
    protected void Start()
    {
        if (!FingerGestures.Instance) Debug.LogWarning("FingerGestures instance not found in the scene: " + name + " recognizes nothing");
    }
}

public abstract class GestureRecognizerTS<T> : GestureRecognizer where T : Gesture, new()
{
    public delegate void GestureEventHandler(T gesture);

    public event GestureEventHandler OnGesture;

    readonly List<T> m_Gestures = new List<T>();
    int m_ResetFrame = -1;

    public List<T> Gestures { get { return m_Gestures; } }

    public override Type GetGestureType() { return typeof(T); }

    protected abstract void OnBegin(T gesture, FingerGestures.FingerList touches);
    /// <summary>The gesture's next state, from its fingers (those of them still down are given).</summary>
    protected abstract GestureRecognitionState OnRecognize(T gesture, FingerGestures.FingerList touches);

    public virtual void Update()
    {
        FingerGestures.UpdateFingers();
        if (!FingerGestures.Instance) return;
        // Only the first entry of the gesture list is ever created or updated in this stub; the
        // list never grows past one.
        if (m_Gestures.Count == 0) m_Gestures.Add(new T { Recognizer = this });
        var gesture = m_Gestures[0];
        var touches = FingerGestures.Touches;
        if (gesture.State == GestureRecognitionState.Failed || gesture.State == GestureRecognitionState.Recognized)
        {
            if (ResetMode == GestureResetMode.NextFrame ? Time.frameCount > m_ResetFrame : touches.Count == 0) Reset(gesture);
            else return;
        }
        if (gesture.State == GestureRecognitionState.Ready)
        {
            if (!CanBegin(gesture, touches)) return;
            // The gesture takes the first RequiredFingerCount touches in list order; a cluster
            // manager never groups nearby fingers here.
            gesture.Fingers = new FingerGestures.FingerList(touches.GetRange(0, RequiredFingerCount));
            foreach (var f in gesture.Fingers) f.GestureRecognizers.Add(this);
            gesture.StartTime = Time.time;
            gesture.StartPosition = gesture.Position = gesture.Fingers.GetAverageStartPosition();
            gesture.StartSelection = gesture.Selection = Pick(gesture.StartPosition);
            gesture.State = GestureRecognitionState.Started;
            OnBegin(gesture, gesture.Fingers);
        }
        var down = new FingerGestures.FingerList(gesture.Fingers.FindAll(f => f.IsDown));
        if (down.Count > 0)
        {
            gesture.Position = down.GetAveragePosition();
            gesture.Selection = Pick(gesture.Position);
        }
        var state = OnRecognize(gesture, down);
        if (state == GestureRecognitionState.Recognized) RaiseEvent(gesture);
        gesture.State = state;
        m_ResetFrame = Time.frameCount;
    }

    bool CanBegin(T gesture, FingerGestures.FingerList touches)
    {
        if (IsExclusive ? touches.Count != RequiredFingerCount : touches.Count < RequiredFingerCount) return false;
        if (!touches.Exists(f => f.Phase == FingerGestures.FingerPhase.Begin)) return false;
        return !Delegate || Delegate.CanBegin(gesture, touches);
    }

    void Reset(T gesture)
    {
        foreach (var f in gesture.Fingers) f.GestureRecognizers.Remove(this);
        gesture.Fingers.Clear();
        gesture.State = GestureRecognitionState.Ready;
    }

    GameObject Pick(Vector2 screenPos) { return Raycaster ? Raycaster.Pick(screenPos) : null; }

    protected void RaiseEvent(T gesture)
    {
        if (OnGesture != null) OnGesture(gesture);
        FingerGestures.FireEvent(gesture);
        if (!UseSendMessage || string.IsNullOrEmpty(EventMessageName)) return;
        (EventMessageTarget ? EventMessageTarget : gameObject).SendMessage(EventMessageName, gesture, SendMessageOptions.DontRequireReceiver);
        var selection = SendMessageToSelection == SelectionType.StartSelection ? gesture.StartSelection
            : SendMessageToSelection == SelectionType.CurrentSelection ? gesture.Selection : null;
        if (selection) selection.SendMessage(EventMessageName, gesture, SendMessageOptions.DontRequireReceiver);
    }
}

public abstract class DiscreteGestureRecognizer<T> : GestureRecognizerTS<T> where T : DiscreteGesture, new()
{
}
