/*
 * Hides its object on Start, then reactivates it delayTime seconds later through Invoke.
 */
using UnityEngine;

public class Delay : MonoBehaviour
{
    public float delayTime = 1;
    // Use this for initialization
    void Start()
    {
        gameObject.SetActive(false);
        Invoke("DelayFunc", delayTime);
    }

    void DelayFunc()
    {
        gameObject.SetActive(true);
    }
}
