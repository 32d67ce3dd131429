// Stand-in for the FingerGestures input library (written from its callers, the game's Lua wraps): the singleton
// that reads the fingers each frame from an input provider (touch screen or mouse, over the engine stand-in's
// Input), the fingers and the library's static helpers and events.
using System;
using System.Collections.Generic;
using UnityEngine;

public enum DistanceUnit { Pixels, Inches, Centimeters }

public class FingerGestures : MonoBehaviour
{
    public enum FingerPhase { None, Begin, Moving, Stationary }

    [Flags]
    public enum SwipeDirection
    {
        None = 0, Right = 1, Left = 2, Up = 4, Down = 8,
        UpperLeftDiagonal = 16, UpperRightDiagonal = 32, LowerRightDiagonal = 64, LowerLeftDiagonal = 128,
        Horizontal = Right | Left, Vertical = Up | Down, Cross = Horizontal | Vertical,
        UpperDiagonals = UpperLeftDiagonal | UpperRightDiagonal, LowerDiagonals = LowerLeftDiagonal | LowerRightDiagonal,
        Diagonals = UpperDiagonals | LowerDiagonals, All = Cross | Diagonals
    }

    public delegate void EventHandler();
    /// <summary>Returns false to keep the touch of a finger that goes down at this position from every gesture.</summary>
    public delegate bool GlobalTouchFilterDelegate(int fingerIndex, Vector2 position);

    /// <summary>A set of fingers, e.g. the fingers on the screen or those of one gesture.</summary>
    public class FingerList : List<Finger>
    {
        public delegate T FingerPropertyGetterDelegate<T>(Finger finger);

        public FingerList() { }
        public FingerList(IEnumerable<Finger> fingers) : base(fingers) { }

        public Vector2 GetAverage(FingerPropertyGetterDelegate<Vector2> getter)
        {
            Vector2 sum = Vector2.zero;
            foreach (var f in this) sum += getter(f);
            return Count > 0 ? sum / Count : sum;
        }
        public Vector2 GetAveragePosition() { return GetAverage(f => f.Position); }
        public Vector2 GetAverageStartPosition() { return GetAverage(f => f.StartPosition); }
    }

    public class Finger
    {
        public Finger(int index) { Index = index; }

        public int Index { get; private set; }
        public bool IsDown { get; private set; }
        public bool WasDown { get; private set; }
        public FingerPhase Phase { get; private set; }
        public FingerPhase PreviousPhase { get; private set; }
        public bool IsMoving { get { return Phase == FingerPhase.Moving; } }
        public bool WasMoving { get { return PreviousPhase == FingerPhase.Moving; } }
        public bool IsStationary { get { return Phase == FingerPhase.Stationary; } }
        public bool WasStationary { get { return PreviousPhase == FingerPhase.Stationary; } }
        /// <summary>The finger has moved since it went down.</summary>
        public bool Moved { get; private set; }
        /// <summary>The time it went down.</summary>
        public float StarTime { get; private set; }
        public Vector2 StartPosition { get; private set; }
        public Vector2 Position { get; private set; }
        public Vector2 PreviousPosition { get; private set; }
        public Vector2 DeltaPosition { get { return Position - PreviousPosition; } }
        public float DistanceFromStart { get { return (Position - StartPosition).magnitude; } }
        /// <summary>The global touch filter kept this touch from the gestures.</summary>
        public bool IsFiltered { get; private set; }
        public float TimeStationary { get; private set; }
        /// <summary>The recognizers whose gestures use this finger now.</summary>
        public List<GestureRecognizer> GestureRecognizers { get; } = new List<GestureRecognizer>();
        public Dictionary<string, object> ExtendedProperties { get; } = new Dictionary<string, object>();

        public override string ToString() { return "Finger" + Index; }

        internal void Update(bool down, Vector2 position)
        {
            WasDown = IsDown;
            PreviousPhase = Phase;
            PreviousPosition = Position;
            IsDown = down;
            if (!down)
            {
                Phase = FingerPhase.None;
                return;
            }
            Position = position;
            if (!WasDown)
            {
                Phase = FingerPhase.Begin;
                StarTime = Time.time;
                StartPosition = PreviousPosition = position;
                Moved = false;
                TimeStationary = 0f;
                IsFiltered = GlobalTouchFilter != null && !GlobalTouchFilter(Index, position);
                ExtendedProperties.Clear();
            }
            else if (DeltaPosition != Vector2.zero)
            {
                Phase = FingerPhase.Moving;
                Moved = true;
                TimeStationary = 0f;
            }
            else
            {
                Phase = FingerPhase.Stationary;
                TimeStationary += Time.deltaTime;
            }
        }
    }

    public static readonly RuntimePlatform[] TouchScreenPlatforms = { RuntimePlatform.Android, RuntimePlatform.IPhonePlayer };

    static readonly List<GestureRecognizer> s_Recognizers = new List<GestureRecognizer>();
    static readonly FingerList s_Touches = new FingerList();
    static Finger[] s_Fingers = new Finger[0];
    static int s_UpdatedFrame = -1;

    public bool makePersistent = true;
    public bool detectUnityRemote = true;
    public FGInputProvider mouseInputProviderPrefab;
    public FGInputProvider touchInputProviderPrefab;
    FGInputProvider m_InputProvider;

    public static FingerGestures Instance { get; private set; }
    public static FingerClusterManager DefaultClusterManager { get; private set; }
    /// <summary>The fingers on the screen that the global filter let through.</summary>
    public static FingerList Touches { get { return s_Touches; } }
    public static List<GestureRecognizer> RegisteredGestureRecognizers { get { return s_Recognizers; } }
    public static GlobalTouchFilterDelegate GlobalTouchFilter { get; set; }
    /// <summary>Dots per inch used to turn distances in inches and centimetres into pixels.</summary>
    public static float ScreenDPI { get; set; } = Screen.dpi;

    public static event Gesture.EventHandler OnGestureEvent;
    public static event FingerEventDetector<FingerEvent>.FingerEventHandler OnFingerEvent;
    public static event EventHandler OnInputProviderChanged;

    public FGInputProvider InputProvider { get { return m_InputProvider; } }
    public int MaxFingers { get { return m_InputProvider ? m_InputProvider.MaxSimultaneousFingers : 0; } }

    void Awake()
    {
        if (Instance && Instance != this)
        {
            Debug.LogWarning("There is already an instance of FingerGestures: this one is removed");
            Destroy(this);
            return;
        }
        Instance = this;
        if (makePersistent) DontDestroyOnLoad(gameObject);
        DefaultClusterManager = gameObject.AddComponent<FingerClusterManager>();
        var prefab = IsTouchScreenPlatform(Application.platform) ? touchInputProviderPrefab : mouseInputProviderPrefab;
        if (prefab) InstallInputProvider(prefab);
        else if (IsTouchScreenPlatform(Application.platform)) SetInputProvider(gameObject.AddComponent<FGTouchInputProvider>());
        else SetInputProvider(gameObject.AddComponent<FGMouseInputProvider>());
    }

    void OnDestroy()
    {
        if (Instance == this) Instance = null;
    }

    /// <summary>Replaces the input provider with a copy of the given prefab.</summary>
    public void InstallInputProvider(FGInputProvider inputProviderPrefab)
    {
        var provider = Instantiate(inputProviderPrefab);
        provider.transform.SetParent(transform, false);
        SetInputProvider(provider);
    }

    void SetInputProvider(FGInputProvider provider)
    {
        if (m_InputProvider && m_InputProvider != provider) Destroy(m_InputProvider.gameObject == gameObject ? (UnityEngine.Object)m_InputProvider : m_InputProvider.gameObject);
        m_InputProvider = provider;
        s_Fingers = new Finger[provider.MaxSimultaneousFingers];
        for (int i = 0; i < s_Fingers.Length; i++) s_Fingers[i] = new Finger(i);
        s_Touches.Clear();
        if (OnInputProviderChanged != null) OnInputProviderChanged();
    }

    void Update() { UpdateFingers(); }

    /// <summary>Reads the fingers from the input provider, once a frame, before any recognizer looks at them.</summary>
    internal static void UpdateFingers()
    {
        if (s_UpdatedFrame == Time.frameCount || !Instance || !Instance.m_InputProvider) return;
        s_UpdatedFrame = Time.frameCount;
        s_Touches.Clear();
        foreach (var finger in s_Fingers)
        {
            bool down; Vector2 position;
            Instance.m_InputProvider.GetInputState(finger.Index, out down, out position);
            finger.Update(down, position);
            if (finger.IsDown && !finger.IsFiltered) s_Touches.Add(finger);
        }
    }

    internal static void FireEvent(Gesture gesture) { if (OnGestureEvent != null) OnGestureEvent(gesture); }
    internal static void FireEvent(FingerEvent eventData) { if (OnFingerEvent != null) OnFingerEvent(eventData); }

    public static bool IsTouchScreenPlatform(RuntimePlatform platform) { return Array.IndexOf(TouchScreenPlatforms, platform) >= 0; }

    public static Finger GetFinger(int index) { return s_Fingers[index]; }

    public static void Register(GestureRecognizer recognizer)
    {
        if (!s_Recognizers.Contains(recognizer)) s_Recognizers.Add(recognizer);
    }
    public static void Unregister(GestureRecognizer recognizer) { s_Recognizers.Remove(recognizer); }

    /// <summary>The editor's remote device sends touches while the editor runs.</summary>
    public static bool UsingUnityRemote()
    {
        return Instance && Instance.detectUnityRemote && Application.isEditor && Input.touchCount > 0;
    }

    public static bool AllFingersMoving(Finger finger0, Finger finger1) { return finger0.IsMoving && finger1.IsMoving; }

    public static bool FingersMovedInOppositeDirections(Finger finger0, Finger finger1, float minDOT)
    {
        return Vector2.Dot(finger0.DeltaPosition.normalized, finger1.DeltaPosition.normalized) < minDOT;
    }

    /// <summary>The angle in degrees from one direction to the other, positive counter-clockwise.</summary>
    public static float SignedAngle(Vector2 from, Vector2 to)
    {
        float angle = Vector2.Angle(from, to);
        return from.x * to.y - from.y * to.x < 0f ? -angle : angle;
    }

    public static float NormalizeAngle360(float angleInDegrees)
    {
        angleInDegrees %= 360f;
        return angleInDegrees < 0f ? angleInDegrees + 360f : angleInDegrees;
    }

    static readonly SwipeDirection[] s_Directions =
    {
        SwipeDirection.Right, SwipeDirection.UpperRightDiagonal, SwipeDirection.Up, SwipeDirection.UpperLeftDiagonal,
        SwipeDirection.Left, SwipeDirection.LowerLeftDiagonal, SwipeDirection.Down, SwipeDirection.LowerRightDiagonal
    };

    public static SwipeDirection GetSwipeDirection(Vector2 dir) { return GetSwipeDirection(dir, 1f); }

    /// <summary>The nearest of the eight directions (screen y goes up); None when the direction is further from
    /// that direction's centre than tolerance (0..1) times half a sector.</summary>
    public static SwipeDirection GetSwipeDirection(Vector2 dir, float tolerance)
    {
        if (dir.sqrMagnitude < 1E-10f) return SwipeDirection.None;
        float angle = NormalizeAngle360(Mathf.Atan2(dir.y, dir.x) * Mathf.Rad2Deg);
        int sector = Mathf.RoundToInt(angle / 45f) % 8;
        float offset = Mathf.Abs(angle - sector * 45f);
        if (offset > 180f) offset = 360f - offset;
        return offset <= tolerance * 22.5f ? s_Directions[sector] : SwipeDirection.None;
    }

    public static float Convert(float distance, DistanceUnit fromUnit, DistanceUnit toUnit)
    {
        return distance * PixelsPer(fromUnit) / PixelsPer(toUnit);
    }
    public static Vector2 Convert(Vector2 v, DistanceUnit fromUnit, DistanceUnit toUnit)
    {
        return v * (PixelsPer(fromUnit) / PixelsPer(toUnit));
    }
    static float PixelsPer(DistanceUnit unit)
    {
        switch (unit)
        {
            case DistanceUnit.Inches: return ScreenDPI;
            case DistanceUnit.Centimeters: return ScreenDPI / 2.54f;
            default: return 1f;
        }
    }
}

/// <summary>Gives FingerGestures the state of each finger.</summary>
public abstract class FGInputProvider : MonoBehaviour
{
    public abstract int MaxSimultaneousFingers { get; }
    public abstract void GetInputState(int fingerIndex, out bool down, out Vector2 position);
}

/// <summary>Fingers from the touch screen.</summary>
public class FGTouchInputProvider : FGInputProvider
{
    public int maxTouches = 5;
    public override int MaxSimultaneousFingers { get { return maxTouches; } }
    public override void GetInputState(int fingerIndex, out bool down, out Vector2 position)
    {
        down = false;
        position = Vector2.zero;
        foreach (var touch in Input.touches)
        {
            if (touch.fingerId != fingerIndex || touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled) continue;
            down = true;
            position = touch.position;
        }
    }
}

/// <summary>One finger from the mouse's left button.</summary>
public class FGMouseInputProvider : FGInputProvider
{
    public override int MaxSimultaneousFingers { get { return 1; } }
    public override void GetInputState(int fingerIndex, out bool down, out Vector2 position)
    {
        down = Input.GetMouseButton(0);
        position = Input.mousePosition;
    }
}

/// <summary>Groups nearby fingers into clusters for the recognizers that support clustering (none do here).</summary>
public class FingerClusterManager : MonoBehaviour
{
}
