using UnityEngine;

/// <summary>
/// Base of the game's behaviours that keep their own transform at hand.
/// </summary>
public class FXBehaviour : MonoBehaviour
{
    private Transform m_cacheTransform;

    public Transform CacheTransform
    {
        get
        {
            if (m_cacheTransform == null)
            {
                m_cacheTransform = transform;
            }
            return m_cacheTransform;
        }
    }
}
