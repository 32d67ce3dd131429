/*
 * On each enable, triggers a screen shake on the sibling ShakeCamera using that component's own
 * stored parameters, after m_delay seconds, or at once when m_delay is zero or less.
 */
using UnityEngine;

public class ShakeCameraCall : MonoBehaviour
{

    [SerializeField]
    float m_delay = 1f;
    // Use this for initialization
    public void OnEnable()
    {
        // Drops a call pending from an earlier enable, so re-enabling restarts the delay.
        CancelInvoke();
        if(enabled)
        {
            if(m_delay>0)
            {
                Invoke("DelayCall", m_delay);
            }
            else
            {
                DelayCall();
            }
        }
    }

    void DelayCall()
    {
        // The object may have been deactivated during the delay; no shake then.
        if (!gameObject.activeInHierarchy)
            return;
        ShakeCamera cam = GetComponent<ShakeCamera>();
        if(cam)
        {
            cam.ShakeScreen(cam.mShakeOrient,cam.mPeriod,cam.mShakeTime,cam.mMaxWave,cam.mMinWave,cam.mOffPeriod,null);
        }
    }
}
