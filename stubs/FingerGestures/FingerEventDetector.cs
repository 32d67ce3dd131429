// Stand-in for the FingerGestures input library's finger event detectors (written from the game's Lua wraps):
// a detector watches the fingers and raises an event per finger, here the finger-down detector.
using System;
using UnityEngine;

public class FingerEvent
{
    public string Name;
    public FingerEventDetector Detector;
    public FingerGestures.Finger Finger;
    public Vector2 Position;
    /// <summary>The object under the finger, when the detector has a raycaster.</summary>
    public GameObject Selection;
}

public class FingerDownEvent : FingerEvent
{
}

/// <summary>Picks the object whose collider a screen position falls on, through the cameras (the main one if none).</summary>
public class ScreenRaycaster : MonoBehaviour
{
    public Camera[] Cameras;

    public GameObject Pick(Vector2 screenPos)
    {
        foreach (var cam in Cameras != null && Cameras.Length > 0 ? Cameras : new[] { Camera.main })
        {
            RaycastHit hit;
            if (cam && cam.isActiveAndEnabled && Physics.Raycast(cam.ScreenPointToRay(screenPos), out hit)) return hit.collider.gameObject;
        }
        return null;
    }
}

public abstract class FingerEventDetector : MonoBehaviour
{
    /// <summary>The one finger to watch, or -1 for all.</summary>
    public int FingerIndexFilter = -1;
    public ScreenRaycaster Raycaster;
    public bool UseSendMessage = true;
    public bool SendMessageToSelection = true;
    public GameObject MessageTarget;

    public abstract Type GetEventType();

    public GameObject PickObject(Vector2 screenPos)
    {
        return Raycaster ? Raycaster.Pick(screenPos) : null;
    }

    protected void Raise(FingerEvent e)
    {
        FingerGestures.FireEvent(e);
        if (!UseSendMessage) return;
        (MessageTarget ? MessageTarget : gameObject).SendMessage(e.Name, e, SendMessageOptions.DontRequireReceiver);
        if (SendMessageToSelection && e.Selection) e.Selection.SendMessage(e.Name, e, SendMessageOptions.DontRequireReceiver);
    }
}

public abstract class FingerEventDetector<T> : FingerEventDetector where T : FingerEvent, new()
{
    public delegate void FingerEventHandler(T eventData);

    public override Type GetEventType() { return typeof(T); }
}

/// <summary>Raises OnFingerDown (and the message of that name) when a finger touches the screen.</summary>
public class FingerDownDetector : FingerEventDetector<FingerDownEvent>
{
    public event FingerEventHandler OnFingerDown;

    void Update()
    {
        FingerGestures.UpdateFingers();
        foreach (var finger in FingerGestures.Touches)
        {
            if (finger.Phase != FingerGestures.FingerPhase.Begin || (FingerIndexFilter >= 0 && FingerIndexFilter != finger.Index)) continue;
            var e = new FingerDownEvent { Name = "OnFingerDown", Detector = this, Finger = finger, Position = finger.Position, Selection = PickObject(finger.Position) };
            if (OnFingerDown != null) OnFingerDown(e);
            Raise(e);
        }
    }
}
