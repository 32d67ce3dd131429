using UnityEngine;

/// <summary>
/// Base of the game's behaviours that keep their own transform at hand.
/// </summary>
public class FXBehaviour : MonoBehaviour
{
    private Transform m_cacheTransform;
    private Collider m_cacheCollider;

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

    public Collider CacheCollider
    {
        get
        {
            if (m_cacheCollider == null)
            {
                m_cacheCollider = GetComponent<Collider>();
            }
            return m_cacheCollider;
        }
    }
}
