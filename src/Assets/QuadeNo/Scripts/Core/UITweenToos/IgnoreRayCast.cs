/*
 * Makes its object invisible to UI raycasts by rejecting every location, so pointer events pass
 * through to whatever lies beneath.
 */
using UnityEngine;
using UnityEngine.UI;


namespace Assets.QuadeNo.Scripts.Core.UITweenToos
{
    public class IgnoreRayCast : MonoBehaviour, ICanvasRaycastFilter
    {
        public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
        {
            return false;
        }
    }
}
