using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Shakes its object (the camera) along one axis: a wave of the given period whose size falls from
/// maxWave to minWave over shakeTime, then the object is put back and onComplete is called.
/// </summary>
public class ShakeCamera : MonoBehaviour
{
    /// <summary>
    /// 0 = x, 1 = y, 2 = z, any other value = all three.
    /// </summary>
    public int mShakeOrient = 1;
    public float mPeriod = 0.05f;
    public float mShakeTime = 0.3f;
    public float mMaxWave = 0.3f;
    public float mMinWave = 0.02f;
    /// <summary>
    /// Phase of the wave at the start, in periods.
    /// </summary>
    public float mOffPeriod;

    private float m_time = -1f;
    private int m_orient;
    private float m_period, m_shakeTime, m_maxWave, m_minWave, m_offPeriod;
    private Vector3 m_lastOffset;
    private UnityAction m_onComplete;

    public bool IsShaking { get { return m_time >= 0f; } }

    public void ShakeScreen(int orient, float period, float shakeTime, float maxWave, float minWave, float offPeriod, UnityAction onComplete)
    {
        m_orient = orient;
        m_period = period;
        m_shakeTime = shakeTime;
        m_maxWave = maxWave;
        m_minWave = minWave;
        m_offPeriod = offPeriod;
        m_onComplete = onComplete;
        m_time = 0f;
    }

    private void LateUpdate()
    {
        if (m_time < 0f)
        {
            return;
        }
        transform.localPosition -= m_lastOffset;
        m_lastOffset = Vector3.zero;
        m_time += Time.deltaTime;
        if (m_time >= m_shakeTime)
        {
            m_time = -1f;
            UnityAction done = m_onComplete;
            m_onComplete = null;
            if (done != null)
            {
                done();
            }
            return;
        }
        float wave = Mathf.Lerp(m_maxWave, m_minWave, m_time / m_shakeTime);
        float offset = wave * Mathf.Sin((m_time / Mathf.Max(m_period, 0.001f) + m_offPeriod) * 2f * Mathf.PI);
        m_lastOffset = m_orient == 0 ? new Vector3(offset, 0f, 0f) : m_orient == 1 ? new Vector3(0f, offset, 0f) : m_orient == 2 ? new Vector3(0f, 0f, offset) : Vector3.one * offset;
        transform.localPosition += m_lastOffset;
    }

    private void OnDisable()
    {
        transform.localPosition -= m_lastOffset;
        m_lastOffset = Vector3.zero;
        m_time = -1f;
    }
}
