// Stand-in for Unity's UnityEngine.EventSystems: the handler interfaces, the event data, ExecuteEvents (which
// calls the handlers of an object, as the input module does for a click or a drag) and EventSystem.RaycastAll
// (the graphics under a screen point, front first, as the graphic raycaster finds them).
using System;
using System.Collections.Generic;
using UnityEngine.UI;

namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler { }
    public interface IPointerEnterHandler : IEventSystemHandler { void OnPointerEnter(PointerEventData eventData); }
    public interface IPointerExitHandler : IEventSystemHandler { void OnPointerExit(PointerEventData eventData); }
    public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
    public interface IBeginDragHandler : IEventSystemHandler { void OnBeginDrag(PointerEventData eventData); }
    public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData eventData); }
    public interface IEndDragHandler : IEventSystemHandler { void OnEndDrag(PointerEventData eventData); }
    public interface ISubmitHandler : IEventSystemHandler { void OnSubmit(BaseEventData eventData); }

    public abstract class UIBehaviour : MonoBehaviour
    {
        protected virtual void Awake() { }
        protected virtual void OnEnable() { }
        protected virtual void Start() { }
        protected virtual void OnDisable() { }
        protected virtual void OnDestroy() { }
        public virtual bool IsActive() { return isActiveAndEnabled; }
    }

    public class BaseEventData
    {
        protected readonly EventSystem m_EventSystem;
        public BaseEventData(EventSystem eventSystem) { m_EventSystem = eventSystem; }
        public bool used { get; private set; }
        public void Use() { used = true; }
        public void Reset() { used = false; }
        public GameObject selectedObject { get; set; }
    }

    public struct RaycastResult
    {
        public GameObject gameObject;
        public float distance;
        public int index;
        public int depth;
        public Vector2 screenPosition;
        /// <summary>
        /// Only gameObject is checked here; Unity's RaycastResult also has a module field and
        /// counts a result as valid only when both the module and the gameObject are set.
        /// </summary>
        public bool isValid { get { return gameObject != null; } }
    }

    public class PointerEventData : BaseEventData
    {
        public enum InputButton { Left = 0, Right = 1, Middle = 2 }
        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }
        public Vector2 position { get; set; }
        public Vector2 delta { get; set; }
        public Vector2 pressPosition { get; set; }
        public RaycastResult pointerCurrentRaycast { get; set; }
        public RaycastResult pointerPressRaycast { get; set; }
        public Camera enterEventCamera { get { return pointerCurrentRaycast.gameObject == null ? null : EventSystem.CameraOf(pointerCurrentRaycast.gameObject); } }
        public Camera pressEventCamera { get { return pointerPressRaycast.gameObject == null ? null : EventSystem.CameraOf(pointerPressRaycast.gameObject); } }
        public InputButton button { get; set; }
        public int pointerId { get; set; }
        public GameObject pointerEnter { get; set; }
        public GameObject pointerPress { get; set; }
        public bool dragging { get; set; }
    }

    public static class ExecuteEvents
    {
        public delegate void EventFunction<T1>(T1 handler, BaseEventData eventData);

        public static EventFunction<IPointerEnterHandler> pointerEnterHandler { get { return (h, e) => h.OnPointerEnter((PointerEventData)e); } }
        public static EventFunction<IPointerExitHandler> pointerExitHandler { get { return (h, e) => h.OnPointerExit((PointerEventData)e); } }
        public static EventFunction<IPointerDownHandler> pointerDownHandler { get { return (h, e) => h.OnPointerDown((PointerEventData)e); } }
        public static EventFunction<IPointerUpHandler> pointerUpHandler { get { return (h, e) => h.OnPointerUp((PointerEventData)e); } }
        public static EventFunction<IPointerClickHandler> pointerClickHandler { get { return (h, e) => h.OnPointerClick((PointerEventData)e); } }
        public static EventFunction<IBeginDragHandler> beginDragHandler { get { return (h, e) => h.OnBeginDrag((PointerEventData)e); } }
        public static EventFunction<IDragHandler> dragHandler { get { return (h, e) => h.OnDrag((PointerEventData)e); } }
        public static EventFunction<IEndDragHandler> endDragHandler { get { return (h, e) => h.OnEndDrag((PointerEventData)e); } }
        public static EventFunction<ISubmitHandler> submitHandler { get { return (h, e) => h.OnSubmit(e); } }

        /// <summary>Calls the handler on every active and enabled component of target that takes the event.</summary>
        public static bool Execute<T>(GameObject target, BaseEventData eventData, EventFunction<T> functor) where T : IEventSystemHandler
        {
            if (target == null || !target.activeInHierarchy) return false;
            bool handled = false;
            foreach (var c in target.GetComponents<Component>())
            {
                if (!(c is T) || (c is Behaviour && !((Behaviour)c).isActiveAndEnabled)) continue;
                try { functor((T)(object)c, eventData); }
                catch (Exception e) { Debug.LogException(e); }
                handled = true;
            }
            return handled;
        }
    }

    public partial class EventSystem : UIBehaviour
    {
        public static EventSystem current { get; set; }
        protected override void OnEnable() { current = this; }
        /// <summary>
        /// Disabling the current system leaves current null here, while Unity's EventSystem falls
        /// back to another enabled EventSystem if there is one.
        /// </summary>
        protected override void OnDisable() { if (current == this) current = null; }

        internal static Camera CameraOf(GameObject go)
        {
            var canvas = go.GetComponentInParent<Canvas>();
            return canvas == null || canvas.renderMode == RenderMode.ScreenSpaceOverlay ? null : canvas.worldCamera;
        }

        /// <summary>Every raycast target graphic on a canvas whose rectangle holds the point and whose filters let it
        /// through, the one drawn last (front) first.</summary>
        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults)
        {
            raycastResults.Clear();
            int order = 0;
            // Every graphic under a canvas is searched, with no raycaster component needed, unlike
            // Unity, where RaycastAll asks only the registered raycasters, so a canvas without a
            // GraphicRaycaster gets no hits.
            foreach (var go in Engine.SceneObjects())
            {
                if (go.transform.parent != null || !go.activeInHierarchy) continue;
                foreach (var g in go.GetComponentsInChildren<Graphic>())
                {
                    order++;
                    if (!g.raycastTarget || !g.enabled || g.GetComponentInParent<Canvas>() == null) continue;
                    Camera cam = CameraOf(g.gameObject);
                    if (!RectTransformUtility.RectangleContainsScreenPoint(g.rectTransform, eventData.position, cam) || !PassesFilters(g, eventData.position, cam)) continue;
                    raycastResults.Add(new RaycastResult { gameObject = g.gameObject, depth = order, screenPosition = eventData.position });
                }
            }
            // Results are ordered only by hierarchy traversal order and distance stays zero,
            // unlike Unity's sort, which also weighs camera depth, sorting layer, sorting order
            // and distance.
            raycastResults.Sort((a, b) => b.depth.CompareTo(a.depth));
            for (int i = 0; i < raycastResults.Count; i++) { var r = raycastResults[i]; r.index = i; raycastResults[i] = r; }
        }

        static bool PassesFilters(Graphic g, Vector2 sp, Camera cam)
        {
            for (Transform t = g.transform; t != null; t = t.parent)
            {
                bool ignoreParents = false;
                foreach (var f in t.GetComponents<ICanvasRaycastFilter>())
                {
                    if (f is Behaviour && !((Behaviour)f).enabled) continue;
                    if (!f.IsRaycastLocationValid(sp, cam)) return false;
                    if (f is CanvasGroup && ((CanvasGroup)f).ignoreParentGroups) ignoreParents = true;
                }
                if (ignoreParents) break;
            }
            return true;
        }
    }
}
