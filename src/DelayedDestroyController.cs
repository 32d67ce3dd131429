/*
 * Destroys its own GameObject destroyDelay seconds after Start by waiting in a coroutine.
 */
using UnityEngine;
using System.Collections;

public class DelayedDestroyController : MonoBehaviour
{

    public float destroyDelay = 2.5f;
    // Use this for initialization
    void Start()
    {
        StartCoroutine(DelayedDestroy());
    }

    protected IEnumerator DelayedDestroy()
    {
        // WaitForSeconds counts scaled time, so with Time.timeScale at 0 the destroy never
        // arrives.
        yield return new WaitForSeconds(destroyDelay);
        Destroy(gameObject);
    }
}
