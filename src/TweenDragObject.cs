/*
 * Turns target around the world Y axis while the object is dragged, by speed degrees per drag
 * event, against the direction of horizontal motion. A new tween starts only when none is active;
 * otherwise the running tween's end value is retargeted from the current rotation.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using DG.Tweening;

public class TweenDragObject : MonoBehaviour, IDragHandler
{
    public Transform target;
    Tweener m_tween;

    public float speed = 10;
    public float time = 1;

    public void OnDrag(PointerEventData eventData)
    {
        if (null == target)
        {
            return;
        }

        int direction = eventData.delta.x < 0 ? -1 : 1;

        // The end rotation is absolute, with its x and z set to 0.
        Vector3 end = new Vector3(0, target.eulerAngles.y + (-direction) * speed, 0);

        if (null == m_tween || !m_tween.IsActive())
        {
            m_tween = target.DORotate(end, time, RotateMode.FastBeyond360);
        }
        else
        {
            m_tween.ChangeEndValue(end, true);
        }
    }
}
