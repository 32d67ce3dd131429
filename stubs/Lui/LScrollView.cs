// Stand-in for the Lui UI widget library's scroll view (written from its callers, the game's Lua wraps): a view
// (this object's RectTransform) over a container moved by drags, with bounds, bounce, inertia, timed moves and
// picking a node out of the container by dragging across the scroll direction.
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace Lui
{
    public enum ScrollDirection { HORIZONTAL, VERTICAL, BOTH }

    public class LScrollView : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        public static int INVALID_INDEX = -1;

        /// <summary>Seconds to move back inside the bounds.</summary>
        public float RELOCATE_DURATION = 0.2f;
        /// <summary>Pixels per second when moving to align a cell.</summary>
        public float AUTO_RELOCATE_SPPED = 500f;
        /// <summary>Share of the drag speed kept when the drag ends.</summary>
        public float INERTANCE_SPEED = 1f;
        /// <summary>Share of the inertia speed lost per second.</summary>
        public float RESISTANCE_SPEED = 4f;
        /// <summary>Inertia stops below this speed (pixels per second).</summary>
        public float LIMIT_VALUE = 20f;

        /// <summary>The moved content; its top-left corner sits at the view's top-left at offset (0, 0).</summary>
        public GameObject container;
        public GameObject curPickObj;
        public bool bounceable = true;
        public bool dragable = true;
        public bool pickEnable;
        public bool inertanceEnable = true;
        public bool isAlignCell;
        public ScrollDirection direction = ScrollDirection.VERTICAL;

        public UnityAction onMoveCompleteHandler;
        public UnityAction onScrollBeginHandler;
        public UnityAction onDraggingScrollEndedHandler;
        public UnityAction OnInertanceEnd;
        /// <summary>Gets the offset along the scroll direction after each move.</summary>
        public UnityAction<float> onScrollingHandler;
        public UnityAction<GameObject> onPickBeginHandler;
        public UnityAction<GameObject> onPickEndHandler;
        public UnityAction<Vector3> onPickIngHandler;

        bool m_Dragging, m_Moving, m_Inertia;
        Vector2 m_Velocity, m_MoveFrom, m_MoveTo;
        float m_MoveTime, m_MoveDuration;

        protected RectTransform ContainerTrans { get { return container ? container.GetComponent<RectTransform>() : null; } }
        protected Vector2 ViewSize { get { return GetComponent<RectTransform>().rect.size; } }

        protected virtual void Awake()
        {
            if (!container)
            {
                container = new GameObject("container", typeof(RectTransform));
                container.transform.SetParent(transform, false);
            }
            var rt = ContainerTrans;
            rt.anchorMin = rt.anchorMax = rt.pivot = new Vector2(0f, 1f);
            rt.anchoredPosition = Vector2.zero;
        }

        public void setContainerSize(Vector2 size) { ContainerTrans.sizeDelta = size; }

        protected Vector2 MinOffset { get { return new Vector2(Mathf.Min(0f, ViewSize.x - ContainerTrans.sizeDelta.x), 0f); } }
        protected Vector2 MaxOffset { get { return new Vector2(0f, Mathf.Max(0f, ContainerTrans.sizeDelta.y - ViewSize.y)); } }
        Vector2 Clamp(Vector2 offset) { return Vector2.Max(MinOffset, Vector2.Min(MaxOffset, offset)); }
        Vector2 OnAxis(Vector2 v)
        {
            if (direction == ScrollDirection.HORIZONTAL) v.y = 0f;
            else if (direction == ScrollDirection.VERTICAL) v.x = 0f;
            return v;
        }

        public Vector2 getContentOffset() { return ContainerTrans.anchoredPosition; }
        public void setContentOffset(Vector2 offset) { setContentOffsetWithoutCheck(Clamp(offset)); }
        public void setContentOffsetWithoutCheck(Vector2 offset)
        {
            ContainerTrans.anchoredPosition = offset;
            OnScrolled();
            if (onScrollingHandler != null) onScrollingHandler(direction == ScrollDirection.HORIZONTAL ? offset.x : offset.y);
        }
        /// <summary>Called after every change of the offset, for the views that show only what is in sight.</summary>
        protected virtual void OnScrolled() { }

        public void setContentOffsetToTop() { setContentOffset(new Vector2(getContentOffset().x, 0f)); }
        public void setContentOffsetToBottom() { setContentOffset(new Vector2(getContentOffset().x, MaxOffset.y)); }
        public void setContentOffsetToLeft() { setContentOffset(new Vector2(0f, getContentOffset().y)); }
        public void setContentOffsetToRight() { setContentOffset(new Vector2(MinOffset.x, getContentOffset().y)); }

        public void setContentOffsetInDuration(Vector2 offset, float duration) { setContentOffsetInDurationWithoutCheck(Clamp(offset), duration); }
        public void setContentOffsetInDurationWithoutCheck(Vector2 offset, float duration)
        {
            stopMoveing();
            if (duration <= 0f)
            {
                setContentOffsetWithoutCheck(offset);
                if (onMoveCompleteHandler != null) onMoveCompleteHandler();
                return;
            }
            m_Moving = true;
            m_MoveFrom = getContentOffset();
            m_MoveTo = offset;
            m_MoveTime = 0f;
            m_MoveDuration = duration;
        }

        public void stopMoveing() { m_Moving = m_Inertia = false; }

        /// <summary>Where the view settles after a drag: inside the bounds, on a cell when isAlignCell.</summary>
        protected virtual Vector2 AlignedOffset(Vector2 offset) { return Clamp(offset); }

        void Relocate()
        {
            Vector2 from = getContentOffset(), to = isAlignCell ? AlignedOffset(from) : Clamp(from);
            if (to == from) return;
            setContentOffsetInDurationWithoutCheck(to, isAlignCell ? (to - from).magnitude / AUTO_RELOCATE_SPPED : RELOCATE_DURATION);
        }

        public void Update()
        {
            if (m_Moving)
            {
                m_MoveTime += Time.deltaTime;
                float t = Mathf.Clamp01(m_MoveTime / m_MoveDuration);
                setContentOffsetWithoutCheck(Vector2.Lerp(m_MoveFrom, m_MoveTo, t));
                if (t >= 1f)
                {
                    m_Moving = false;
                    if (onMoveCompleteHandler != null) onMoveCompleteHandler();
                }
            }
            else if (m_Inertia)
            {
                Vector2 offset = getContentOffset() + m_Velocity * Time.deltaTime;
                m_Velocity *= Mathf.Max(0f, 1f - RESISTANCE_SPEED * Time.deltaTime);
                bool outside = Clamp(offset) != offset;
                setContentOffsetWithoutCheck(bounceable ? offset : Clamp(offset));
                if (m_Velocity.magnitude < LIMIT_VALUE || outside)
                {
                    m_Inertia = false;
                    if (OnInertanceEnd != null) OnInertanceEnd();
                    Relocate();
                }
            }
        }

        public void OnBeginDrag(PointerEventData eventData)
        {
            if (!dragable) return;
            stopMoveing();
            m_Dragging = true;
            m_Velocity = Vector2.zero;
            Vector2 d = eventData.delta;
            bool across = direction == ScrollDirection.VERTICAL ? Mathf.Abs(d.x) > Mathf.Abs(d.y) : direction == ScrollDirection.HORIZONTAL && Mathf.Abs(d.y) > Mathf.Abs(d.x);
            if (pickEnable && across)
            {
                curPickObj = NodeAt(eventData.pointerPressRaycast.gameObject);
                if (curPickObj && onPickBeginHandler != null) onPickBeginHandler(curPickObj);
            }
            if (!curPickObj && onScrollBeginHandler != null) onScrollBeginHandler();
        }

        /// <summary>The container's child that holds the object.</summary>
        GameObject NodeAt(GameObject hit)
        {
            for (Transform t = hit ? hit.transform : null; t != null; t = t.parent)
                if (t.parent == container.transform) return t.gameObject;
            return null;
        }

        public void OnDrag(PointerEventData eventData)
        {
            if (!m_Dragging) return;
            if (curPickObj)
            {
                if (onPickIngHandler != null) onPickIngHandler(eventData.position);
                return;
            }
            Vector2 delta = OnAxis(eventData.delta);
            Vector2 offset = getContentOffset() + delta;
            if (!bounceable) offset = Clamp(offset);
            else if (Clamp(offset) != offset) offset = getContentOffset() + delta * 0.5f;
            setContentOffsetWithoutCheck(offset);
            if (Time.unscaledDeltaTime > 0f) m_Velocity = delta / Time.unscaledDeltaTime * INERTANCE_SPEED;
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            if (!m_Dragging) return;
            m_Dragging = false;
            if (curPickObj)
            {
                if (onPickEndHandler != null) onPickEndHandler(curPickObj);
                curPickObj = null;
                return;
            }
            if (onDraggingScrollEndedHandler != null) onDraggingScrollEndedHandler();
            if (inertanceEnable && !isAlignCell && m_Velocity.magnitude >= LIMIT_VALUE) m_Inertia = true;
            else Relocate();
        }
    }

    /// <summary>A scroll view whose content is a row of same-sized cells, such as pages.</summary>
    public class LTableView : LScrollView
    {
        public GameObject cell_tpl;
    }
}
