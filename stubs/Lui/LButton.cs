// Stand-in for the Lui UI widget library's button and drag view (written from the game's Lua wraps). LButton
// tells press, release, leaving, a single click, a double click (a second click within CLICKPRESS_TIME) and a long
// press (held LONGPRESS_TIME, then an update call each frame while held). LDragView follows the pointer's drag.
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace Lui
{
    public class LButton : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerExitHandler, IPointerClickHandler
    {
        /// <summary>Longest time between the two clicks of a double click.</summary>
        public const float CLICKPRESS_TIME = 0.2f;
        /// <summary>How long a press lasts before it is a long press.</summary>
        public float LONGPRESS_TIME = 0.5f;

        public UnityAction onLongClickHandler;
        public UnityAction onLongClickUpdate;
        public UnityAction onPointerDown;
        public UnityAction onPointerUp;
        public UnityAction onPointerExit;
        public UnityAction onDoubleClick;
        public UnityAction onSingleClick;

        bool m_Pressed, m_LongPressed, m_WaitSecondClick;
        float m_PressTime, m_ClickTime;

        public void RemoveAllEvents()
        {
            onLongClickHandler = onLongClickUpdate = onPointerDown = onPointerUp = onPointerExit = onDoubleClick = onSingleClick = null;
        }

        public void executeLongClickHandler()
        {
            if (onLongClickHandler != null) onLongClickHandler();
        }

        void Update()
        {
            if (m_Pressed && (onLongClickHandler != null || onLongClickUpdate != null))
            {
                if (!m_LongPressed && Time.unscaledTime - m_PressTime >= LONGPRESS_TIME)
                {
                    m_LongPressed = true;
                    executeLongClickHandler();
                }
                else if (m_LongPressed && onLongClickUpdate != null) onLongClickUpdate();
            }
            if (m_WaitSecondClick && Time.unscaledTime - m_ClickTime > CLICKPRESS_TIME)
            {
                m_WaitSecondClick = false;
                if (onSingleClick != null) onSingleClick();
            }
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            m_Pressed = true;
            m_LongPressed = false;
            m_PressTime = Time.unscaledTime;
            if (onPointerDown != null) onPointerDown();
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            m_Pressed = false;
            if (onPointerUp != null) onPointerUp();
        }

        public void OnPointerExit(PointerEventData eventData)
        {
            m_Pressed = false;
            if (onPointerExit != null) onPointerExit();
        }

        /// <summary>A click after a long press is no click; without a double-click handler a click is single at once.</summary>
        public void OnPointerClick(PointerEventData eventData)
        {
            if (m_LongPressed) return;
            if (onDoubleClick == null)
            {
                if (onSingleClick != null) onSingleClick();
            }
            else if (m_WaitSecondClick)
            {
                m_WaitSecondClick = false;
                onDoubleClick();
            }
            else
            {
                m_WaitSecondClick = true;
                m_ClickTime = Time.unscaledTime;
            }
        }
    }

    public class LDragView : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        /// <summary>Each gets the view's anchored position.</summary>
        public UnityAction<Vector2> onBeginDrag;
        public UnityAction<Vector2> onDrag;
        public UnityAction<Vector2> onEndDrag;

        RectTransform Rect { get { return GetComponent<RectTransform>(); } }

        public void OnBeginDrag(PointerEventData eventData)
        {
            if (onBeginDrag != null) onBeginDrag(Rect.anchoredPosition);
        }

        public void OnDrag(PointerEventData eventData)
        {
            Rect.anchoredPosition += eventData.delta;
            if (onDrag != null) onDrag(Rect.anchoredPosition);
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            if (onEndDrag != null) onEndDrag(Rect.anchoredPosition);
        }
    }
}
