/*
 * Scales this transform uniformly in x and y when the screen ratio (width over height) strays from
 * 1.77, which happens once on start. m_CanvasScale selects between enlarging very wide screens and
 * enlarging narrow ones.
 */
using UnityEngine;

public class AspectRatio : FXBehaviour
{
    public bool m_CanvasScale;

    private void Start()
    {
        if (m_CanvasScale)
        {
            var parent = CacheTransform.parent;
            // Detached, the world scale check ignores the parent's scale.
            CacheTransform.SetParent(null);
            if (CacheTransform.lossyScale.x < 1f)
            {
                CacheTransform.localScale = Vector3.one;
            }
            CacheTransform.SetParent(parent);
            CacheTransform.localPosition = new Vector3(0f, 0f, 0f);
            
            var ratio = (float)Screen.width / Screen.height;
            if (ratio > 1.9f)
            {
                // For example, a ratio of 2.0 gives a factor of 0.23 and a scale of 1.23.
                var factor = ratio - 1.77f;
                CacheTransform.localScale = new Vector3(1 + factor, 1 + factor, 1f);
            }
        }
        else
        {
            var ratio = (float)Screen.width / Screen.height;
            if (ratio < 1.77f)
            {
                // For example, a ratio of 1.33 gives a scale of 1.44.
                var factor = 1.77f - ratio;
                CacheTransform.localScale = new Vector3(1 + factor, 1 + factor, 1f);
            }
            else
            {
                CacheTransform.localScale = Vector3.one;
            }
        }
    }
}
