/*
 * Moves its GameObject along a thrown arc and then a slide. BeatThrow splits a launch speed into
 * horizontal and vertical parts and arms the motion. Update applies gravity each frame until the
 * object returns to its launch height, then damps the horizontal speed per frame until it stops
 * and fires the one-shot finish callback. Reaching rest or calling Clean disables the motion,
 * after which a new BeatThrow is accepted.
 */
using UnityEngine;
using QuadeNo;
using UnityEngine.Events;

public class HitFlyMotion : MonoBehaviour
{
    private Vector3 dirction;
    private float speedX;
    private float speedY;
    private float gravity = 9.8f;
    private float friction = 0.8f;
    private float oriY;

    private bool bhit;
    private bool mEnable;

    private Transform mTransform;
    private void Awake()
    {
        mTransform = this.gameObject.GetComponent<Transform>();
    }

    void Update()
    {
        if (((mTransform.gameObject == null)) || (mTransform.gameObject.Equals(null)))
        {
            return;
        }

        if (mEnable)
        {
            Vector3 pos = Vector3.zero;
            if (bhit == false)
            {
                pos = mTransform.position + dirction * Time.deltaTime * speedX;
                speedY-=gravity *  Time.deltaTime;
                float newY = pos.y + speedY * Time.deltaTime;
                // Landing is the launch height recorded in BeatThrow, not a ground test; y is
                // clamped to it and the slide phase begins.
                if (newY <= oriY)
                {
                    newY = oriY;
                    bhit = true;
                }
                pos.y = newY;
            }
            else
            {
                // Damping is per frame, not per second: at the defaults of 1.5 and 45 degrees,
                // speedX ≈ 1.06 falls below 0.1 after 11 frames (0.8^11 ≈ 0.086).
                speedX *= friction;
                if (speedX < 0.1f)
                {
                    speedX = 0;
                    sReset();
                    if (moveFinish != null)
                    {
                        moveFinish();
                        moveFinish = null;
                    }
                }
                pos = mTransform.position + dirction * Time.deltaTime * speedX;
            }
            mTransform.position = pos;
        }
    }
    UnityAction moveFinish;
    public void BeatThrow(Vector3 dirc, float speedc = 1.5f, float angle = 45, float grav = 9.8f,UnityAction actio = null)
    {
        // A throw already in progress ignores new calls, including their callback.
        if (mEnable)
        {
            return;
        }
        moveFinish = actio;
        sReset();
        dirction = dirc;
        speedX = Mathf.Cos(angle * Mathf.Deg2Rad) * speedc;
        speedY = Mathf.Sin(angle * Mathf.Deg2Rad) * speedc;
        gravity = grav;
        oriY = mTransform.position.y;
        mEnable = true;
        bhit = false;
    }

    void sReset()
    {
        Clean();
    }

    public void Clean()
    {
        bhit = false;
        mEnable = false;
    }
}
