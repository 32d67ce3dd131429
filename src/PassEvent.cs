/*
 * Forwards a click on this object to every other UI-layer object under the pointer, so stacked UI
 * elements all receive it. OnPointerClick sends it through DoPass twice, once as a pointer click
 * and once as a submit event.
 */
using System.Collections.Generic;
using Assets.QuadeNo.Scripts.Libs;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class PassEvent : MonoBehaviour, IPointerClickHandler
{
    public void OnPointerClick(PointerEventData eventData)
    {
        DoPass(eventData, ExecuteEvents.pointerClickHandler);// 点击穿透
        // 在这里穿透选中就可以直接设置为激活状态
        DoPass(eventData, ExecuteEvents.submitHandler);// 穿透选中
    }

    public void DoPass<T>(PointerEventData data, ExecuteEvents.EventFunction<T> function) where T : IEventSystemHandler
    {
        // 穿透层的所有射线投过来的结果
        List<RaycastResult> raycastResults = new List<RaycastResult>();
        // Collects every hit at the pointer position across all raycasters, not just the topmost
        // one.
        EventSystem.current.RaycastAll(data, raycastResults);
        // 当前Pointer最前方射到的对象，跳过它本身
        GameObject current = data.pointerCurrentRaycast.gameObject;

        for (int i = 0; i < raycastResults.Count; i++)
        {
            // The topmost hit is the click's original receiver, and it is skipped so it does not
            // get the event twice.
            if (current != raycastResults[i].gameObject)
            {
                // 如果射线射到的是UI层，则进行穿透
                if (raycastResults[i].gameObject.layer == 5)//UI层
                {
                    ExecuteEvents.Execute(raycastResults[i].gameObject, data, function);
                }
            }
        }
    }
}
