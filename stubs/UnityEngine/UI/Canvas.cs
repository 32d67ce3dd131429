// Stand-in for the Unity engine's UI core in UnityEngine: Canvas (whose willRenderCanvases runs in the frame
// call and rebuilds the meshes of changed graphics), CanvasGroup, CanvasRenderer (keeps the last vertices it was
// given; nothing is drawn), RectTransformUtility, ICanvasRaycastFilter, UIVertex, Font, TextGenerator and TextAnchor.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum RenderMode { ScreenSpaceOverlay = 0, ScreenSpaceCamera = 1, WorldSpace = 2 }
    public enum TextAnchor { UpperLeft = 0, UpperCenter = 1, UpperRight = 2, MiddleLeft = 3, MiddleCenter = 4, MiddleRight = 5, LowerLeft = 6, LowerCenter = 7, LowerRight = 8 }

    public interface ICanvasRaycastFilter
    {
        bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera);
    }

    public sealed partial class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();
        public static event WillRenderCanvases willRenderCanvases;
        public RenderMode renderMode { get; set; }
        public Camera worldCamera { get; set; }

        static Canvas() { Engine.Updaters += SendWillRenderCanvases; }
        static readonly HashSet<UI.Graphic> s_Dirty = new HashSet<UI.Graphic>();
        internal static void MarkDirty(UI.Graphic g)
        {
            lock (s_Dirty) s_Dirty.Add(g);
        }

        /// <summary>Runs once a frame after LateUpdate, as Unity does before it renders the canvases.</summary>
        static void SendWillRenderCanvases()
        {
            if (willRenderCanvases != null) willRenderCanvases();
            UI.Graphic[] dirty;
            lock (s_Dirty) { dirty = new UI.Graphic[s_Dirty.Count]; s_Dirty.CopyTo(dirty); s_Dirty.Clear(); }
            foreach (var g in dirty) if (g != null && g.IsActive()) g.Rebuild();
        }
    }

    public sealed partial class CanvasGroup : Behaviour, ICanvasRaycastFilter
    {
        public float alpha { get; set; } = 1f;
        public bool interactable { get; set; } = true;
        public bool blocksRaycasts { get; set; } = true;
        public bool ignoreParentGroups { get; set; }
        public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera) { return blocksRaycasts; }
    }

    public sealed partial class CanvasRenderer : Component
    {
        readonly List<UIVertex> m_Vertices = new List<UIVertex>();
        public void SetVertices(List<UIVertex> vertices, int size)
        {
            m_Vertices.Clear();
            for (int i = 0; i < size; i++) m_Vertices.Add(vertices[i]);
        }
        /// <summary>Stand-in: the vertices last set, i.e. what would be drawn.</summary>
        public List<UIVertex> GetVertices() { return new List<UIVertex>(m_Vertices); }
        public void Clear() { m_Vertices.Clear(); }
    }

    public struct UIVertex
    {
        public Vector3 position;
        public Vector3 normal;
        public Vector4 tangent;
        public Color32 color;
        public Vector2 uv0, uv1, uv2, uv3;
        public static UIVertex simpleVert = new UIVertex { color = new Color32(255, 255, 255, 255), normal = new Vector3(0, 0, -1), tangent = new Vector4(1, 0, 0, -1) };
    }

    public sealed partial class Font : Object
    {
        public Font() { }
        public Font(string name) { this.name = name; }
    }

    /// <summary>The layout of a text; the stand-in's text is laid out when drawn, so there is no cached layout to drop.</summary>
    public sealed class TextGenerator
    {
        public void Invalidate() { }
    }

    public static partial class RectTransformUtility
    {
        /// <summary>Where the camera's ray through the screen point meets the rectangle's plane; overlay canvases (no
        /// camera) map screen pixels to world units one to one.</summary>
        public static bool ScreenPointToWorldPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector3 worldPoint)
        {
            worldPoint = new Vector3(screenPoint.x, screenPoint.y, rect.position.z);
            if (cam == null) return true;
            Ray ray = cam.ScreenPointToRay(screenPoint);
            Vector3 normal = rect.rotation * Vector3.back;
            float along = Vector3.Dot(ray.direction, normal);
            if (Mathf.Abs(along) < 1e-6f) return false;
            float distance = Vector3.Dot(rect.position - ray.origin, normal) / along;
            if (distance < 0f) return false;
            worldPoint = ray.GetPoint(distance);
            return true;
        }
        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam)
        {
            Vector3 world;
            if (!ScreenPointToWorldPointInRectangle(rect, screenPoint, cam, out world)) return false;
            return rect.rect.Contains(rect.InverseTransformPoint(world));
        }
    }
}
