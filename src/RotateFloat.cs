/*
 * Spins the object about axis and bobs it vertically while enabled; Play starts both motions and
 * Stop freezes them in place.
 */
using UnityEngine;

using UnityEngine.Events;
using QuadeNo;

public class RotateFloat : MonoBehaviour
{
    private Transform m_transform;
    private Vector3 oldPos;

    public Vector3 axis = new Vector3(0, 1, 0);

    private float radian;
    private float perRadian = 0.03f;
    public float speedRate = 100;

    public float radiusFloat = 1;

    public float offsetY = 1;
    public float minOffsetY = 0.2f;
    public float smooth = 0.1f;

    bool mEnable;
    float mTime;
    public void Play()
    {
        if (m_transform == null)
        {
            m_transform = this.gameObject.GetComponent<Transform>();
            oldPos = m_transform.localPosition;
        }
        radian = 0;
        mEnable = true;
        mTime = Time.time;
        UpdateUpDown();
    }

    public void Stop()
    {
        mEnable = false;
    }

    void Update()
    {
        if (!mEnable)
        {
            return;
        }

        // Rotation is in degrees per second: axis (0,1,0) with speedRate 100 turns 100 degrees
        // each second around local y.
        m_transform.Rotate(axis * Time.deltaTime * speedRate);
        UpdateUpDown();
    }

    void UpdateUpDown()
    {
        mTime += Time.smoothDeltaTime * smooth;
        // Forces x and z to 0 and keeps y between minOffsetY and minOffsetY + offsetY, which is
        // 0.2 to 1.2 at the defaults; with smooth at 0.1, one sweep takes about 10 seconds.
        m_transform.localPosition = new Vector3(0, Mathf.PingPong(mTime, offsetY) + minOffsetY, 0);
    }

    void OnEnable()
    {
        radian = 0;
    }


}
