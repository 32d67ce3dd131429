// Stand-in for the Unity engine's Input, Touch, TouchPhase and KeyCode. There is no device: the host or a test
// feeds it (SetTouch/EndTouch, SetMousePosition/SetMouseButton, SetKey) between frames; each frame reads the fed
// state once and works out touch phases, deltas and the Down/Up edges from the frame before, as a device would.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 rawPosition { get { return position; } }
        public Vector2 deltaPosition { get; set; }
        public float deltaTime { get; set; }
        public int tapCount { get; set; }
        public TouchPhase phase { get; set; }
    }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Delete = 127, UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276,
        F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
        RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306, RightAlt = 307, LeftAlt = 308,
        Mouse0 = 323, Mouse1, Mouse2, Menu = 319
    }

    public static partial class Input
    {
        // fed device state
        static readonly SortedDictionary<int, Vector2> s_Fingers = new SortedDictionary<int, Vector2>();
        static readonly HashSet<KeyCode> s_Keys = new HashSet<KeyCode>();
        static readonly bool[] s_Buttons = new bool[3];
        static Vector3 s_MousePosition;
        // what the current frame sees, and the frame before
        static int s_Frame = -1;
        static Touch[] s_Touches = new Touch[0];
        static readonly HashSet<KeyCode> s_FrameKeys = new HashSet<KeyCode>(), s_LastKeys = new HashSet<KeyCode>();
        static Vector3 s_FrameMouse, s_LastMouse;

        static Input() { Engine.Updaters += Sync; }

        /// <summary>
        /// Only stored: every fed finger still shows up in touches, unlike Unity, which reports
        /// just one touch when this is false.
        /// </summary>
        public static bool multiTouchEnabled { get; set; } = true;
        /// <summary>
        /// Only stored: touches never move mousePosition or press Mouse0 here, unlike Unity, where
        /// with this set the first touch also drives the mouse.
        /// </summary>
        public static bool simulateMouseWithTouches { get; set; } = true;
        public static bool touchSupported { get { return Application.isMobilePlatform; } }

        // ---- feeding (not Unity API) ----
        /// <summary>Puts a finger down at the position, or moves it there when it is already down.</summary>
        public static void SetTouch(int fingerId, Vector2 position) { s_Fingers[fingerId] = position; }
        /// <summary>Lifts the finger.</summary>
        public static void EndTouch(int fingerId) { s_Fingers.Remove(fingerId); }
        public static void SetMousePosition(Vector3 position) { s_MousePosition = position; }
        public static void SetMouseButton(int button, bool down) { s_Buttons[button] = down; }
        public static void SetKey(KeyCode key, bool down) { if (down) s_Keys.Add(key); else s_Keys.Remove(key); }
        /// <summary>Lifts every finger, button and key, as if none had been down.</summary>
        public static void Reset()
        {
            s_Fingers.Clear(); s_Keys.Clear(); Array.Clear(s_Buttons, 0, s_Buttons.Length);
            s_Touches = new Touch[0]; s_FrameKeys.Clear(); s_LastKeys.Clear();
        }

        /// <summary>Reads the fed state once per frame, as the device's frame would.</summary>
        static void Sync()
        {
            if (s_Frame == Time.frameCount) return;
            s_Frame = Time.frameCount;
            var touches = new List<Touch>();
            foreach (var last in s_Touches)
            {
                if (last.phase == TouchPhase.Ended || last.phase == TouchPhase.Canceled || s_Fingers.ContainsKey(last.fingerId)) continue;
                touches.Add(new Touch { fingerId = last.fingerId, position = last.position, deltaTime = Time.deltaTime, tapCount = 1, phase = TouchPhase.Ended });
            }
            foreach (var f in s_Fingers)
            {
                // tapCount is fixed at 1 and no touch is ever Canceled here, while Unity counts
                // quick repeated taps and may cancel touches.
                var t = new Touch { fingerId = f.Key, position = f.Value, deltaTime = Time.deltaTime, tapCount = 1, phase = TouchPhase.Began };
                foreach (var last in s_Touches)
                {
                    if (last.fingerId != f.Key || last.phase == TouchPhase.Ended || last.phase == TouchPhase.Canceled) continue;
                    t.deltaPosition = f.Value - last.position;
                    t.phase = t.deltaPosition == Vector2.zero ? TouchPhase.Stationary : TouchPhase.Moved;
                }
                touches.Add(t);
            }
            touches.Sort((a, b) => a.fingerId.CompareTo(b.fingerId));
            s_Touches = touches.ToArray();
            s_LastKeys.Clear(); s_LastKeys.UnionWith(s_FrameKeys);
            s_FrameKeys.Clear(); s_FrameKeys.UnionWith(s_Keys);
            for (int i = 0; i < s_Buttons.Length; i++) if (s_Buttons[i]) s_FrameKeys.Add(KeyCode.Mouse0 + i);
            s_LastMouse = s_FrameMouse;
            s_FrameMouse = s_MousePosition;
        }

        // ---- Unity API ----
        public static Touch[] touches { get { Sync(); return (Touch[])s_Touches.Clone(); } }
        public static int touchCount { get { Sync(); return s_Touches.Length; } }
        public static Touch GetTouch(int index) { Sync(); return s_Touches[index]; }
        public static Vector3 mousePosition { get { Sync(); return s_FrameMouse; } }
        public static bool GetMouseButton(int button) { return GetKey(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonDown(int button) { return GetKeyDown(KeyCode.Mouse0 + button); }
        public static bool GetMouseButtonUp(int button) { return GetKeyUp(KeyCode.Mouse0 + button); }
        public static bool GetKey(KeyCode key) { Sync(); return s_FrameKeys.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { Sync(); return s_FrameKeys.Contains(key) && !s_LastKeys.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { Sync(); return !s_FrameKeys.Contains(key) && s_LastKeys.Contains(key); }
        public static bool anyKey { get { Sync(); return s_FrameKeys.Count > 0; } }
        public static bool anyKeyDown { get { Sync(); return !s_LastKeys.IsSupersetOf(s_FrameKeys); } }

        /// <summary>The default axes of a Unity project: keys for Horizontal/Vertical, the mouse's move for Mouse X/Y.</summary>
        public static float GetAxis(string axisName)
        {
            switch (axisName)
            {
                // These step straight to -1, 0 or 1 with no easing, so GetAxisRaw gives the same
                // value; Unity's GetAxis eases toward the key state while its GetAxisRaw jumps.
                case "Horizontal": return Key(KeyCode.D, KeyCode.RightArrow) - Key(KeyCode.A, KeyCode.LeftArrow);
                case "Vertical": return Key(KeyCode.W, KeyCode.UpArrow) - Key(KeyCode.S, KeyCode.DownArrow);
                case "Mouse X": Sync(); return (s_FrameMouse.x - s_LastMouse.x) * 0.1f;
                case "Mouse Y": Sync(); return (s_FrameMouse.y - s_LastMouse.y) * 0.1f;
                default: throw new ArgumentException("Input Axis " + axisName + " is not setup.");
            }
        }
        public static float GetAxisRaw(string axisName) { return GetAxis(axisName); }
        static float Key(KeyCode a, KeyCode b) { return GetKey(a) || GetKey(b) ? 1f : 0f; }
    }
}
