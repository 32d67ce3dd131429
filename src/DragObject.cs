/*
 * Lets a UI element be dragged by the pointer. OnBeginDrag projects the pointer onto the element's
 * rectangle plane and stores the gap to the element's position; each OnDrag projects again and
 * places the element at pointer plus that gap, so the grab point stays under the cursor instead of
 * snapping to the pivot.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class DragObject : MonoBehaviour, IDragHandler,IBeginDragHandler
{
    private RectTransform imgRect;
    private Vector3 offset;

    public void OnBeginDrag(PointerEventData eventData)
    {
        Vector3 globalMousePos;
        // If the projection fails, offset keeps whatever value it held before, zero on the first
        // drag.
        if (RectTransformUtility.ScreenPointToWorldPointInRectangle(imgRect, eventData.position, eventData.enterEventCamera, out globalMousePos))
        {
            offset = imgRect.position - globalMousePos;
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        SetRecttrans(eventData);
    }

    void Start()
    {
        imgRect = transform.gameObject.GetComponent<RectTransform>();
    }

    private void SetRecttrans(PointerEventData eventData)
    {
        Vector3 globalMousePos;
        if (RectTransformUtility.ScreenPointToWorldPointInRectangle(imgRect, eventData.position, eventData.enterEventCamera, out globalMousePos))
        {
            imgRect.position = offset + globalMousePos;
        }
    }
}
