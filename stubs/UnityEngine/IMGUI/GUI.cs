// Stand-in for the Unity engine's immediate-mode GUI (GUI, GUILayout, GUIStyle, GUISkin) as the game's debug
// windows call it. Nothing is drawn: the frame call sends OnGUI to the scene's behaviours, a window runs its
// function, layout calls return what was passed in, and no button is ever pressed.
using System.Runtime.CompilerServices;

namespace UnityEngine
{

    public class GUIStyleState
    {
        public Texture2D background { get; set; }
        public Color textColor { get; set; }
    }

    public class GUIStyle
    {
        public string name { get; set; }
        public int fontSize { get; set; }
        public TextAnchor alignment { get; set; }
        public GUIStyleState normal { get; set; } = new GUIStyleState();
        public GUIStyleState onNormal { get; set; } = new GUIStyleState();

        public GUIStyle() { }
        public GUIStyle(GUIStyle other)
        {
            name = other.name;
            fontSize = other.fontSize;
            alignment = other.alignment;
            normal = new GUIStyleState { background = other.normal.background, textColor = other.normal.textColor };
            onNormal = new GUIStyleState { background = other.onNormal.background, textColor = other.onNormal.textColor };
        }
        /// <summary>A style named by a string is the current skin's style of that name.</summary>
        public static implicit operator GUIStyle(string str)
        {
            GUISkin skin = GUI.skin;
            if (str == "window") return skin.window;
            if (str == "box") return skin.box;
            return new GUIStyle { name = str };
        }
    }

    public sealed class GUISkin : Object
    {
        public GUIStyle box { get; set; } = new GUIStyle { name = "box" };
        public GUIStyle window { get; set; } = new GUIStyle { name = "window" };
    }

    public partial struct Rect
    {
        public void Set(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    public sealed class GUILayoutOption
    {
        internal readonly float value;
        internal GUILayoutOption(float value) { this.value = value; }
    }

    public static class GUI
    {
        public delegate void WindowFunction(int id);
        static GUISkin s_Skin;

        public static GUISkin skin { get { return s_Skin ?? (s_Skin = new GUISkin()); } set { s_Skin = value; } }
        public static Color backgroundColor { get; set; } = Color.white;
        public static Color contentColor { get; set; } = Color.white;

        /// <summary>
        /// Runs the window function once, right away, and returns the rect as it was passed in;
        /// Unity's returned rect can move when the window is dragged.
        /// </summary>
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text, GUIStyle style)
        {
            func(id);
            return clientRect;
        }
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text) { return Window(id, clientRect, func, text, skin.window); }
        public static void DragWindow() { }

        /// <summary>
        /// This sends one OnGUI per update, whereas Unity calls OnGUI several times a frame, once
        /// per GUI event such as layout and repaint.
        /// </summary>
        [ModuleInitializer]
        internal static void SendOnGUI() { Engine.Updaters += () => Engine.Broadcast("OnGUI"); }
    }

    public static class GUILayout
    {
        public static GUILayoutOption Width(float width) { return new GUILayoutOption(width); }
        public static GUILayoutOption Height(float height) { return new GUILayoutOption(height); }
        public static void BeginHorizontal(params GUILayoutOption[] options) { }
        public static void EndHorizontal() { }
        public static void BeginVertical(params GUILayoutOption[] options) { }
        public static void EndVertical() { }
        public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) { return scrollPosition; }
        public static void EndScrollView() { }
        public static void Label(string text, params GUILayoutOption[] options) { }
        public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) { }
        /// <summary>
        /// This always returns false, unlike Unity, which returns true on a click, so a button's
        /// action never runs here.
        /// </summary>
        public static bool Button(string text, params GUILayoutOption[] options) { return false; }
        public static int Toolbar(int selected, string[] texts, params GUILayoutOption[] options) { return selected; }
        public static void Space(float pixels) { }
        public static void FlexibleSpace() { }
    }
}
