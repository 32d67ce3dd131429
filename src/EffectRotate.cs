/*
 * Spins its object every frame around its local axes at SpeedX, SpeedY and SpeedZ degrees per
 * second.
 */
using UnityEngine;

public class EffectRotate : MonoBehaviour
{
    public float SpeedX = 0;
    public float SpeedY = 0;
    public float SpeedZ = 0;

    Transform mTransform;

    void Awake()
    {
        mTransform = this.transform;
    }

    // Update is called once per frame
    void Update()
    {
        // Unscaled time keeps the spin going while Time.timeScale is 0.
        float deltaTime = Time.unscaledDeltaTime;

        float delatx = (SpeedX * deltaTime);
        float delaty = (SpeedY * deltaTime);
        float delatz = (SpeedZ * deltaTime);

        if (mTransform != null)
        {
            mTransform.Rotate(delatx, delaty, delatz);
        }

    }
}
