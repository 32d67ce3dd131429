/*
 * Replays every ParticleSystem and legacy Animation under the object, inactive children included,
 * either once or looping. Start plays them once; both modes can also be run from the component's
 * context menu.
 */
using UnityEngine;

public class ParticleAndAnimation : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        PlayOnce();
    }

    [ContextMenu("Play Loop")]
    public void PlayLoop()
    {
        ParticleSystem[] childrenSystems = GetComponentsInChildren<ParticleSystem>(true);
        foreach (var sys in childrenSystems)
        {
            // The main module is a handle, so setting loop on this copy still changes the particle
            // system.
            var psMainModule = sys.main;
            psMainModule.loop = true;
            sys.Play();
        }

        Animation[] childAnimation = GetComponentsInChildren<Animation>(true);
        foreach (var ani in childAnimation)
        {
            // Setting wrapMode here makes the default clip repeat when Play starts it.
            ani.wrapMode = WrapMode.Loop;
            ani.Play();
        }
    }

    [ContextMenu("Play Once")]
    public void PlayOnce()
    {
        ParticleSystem[] childrenSystems = GetComponentsInChildren<ParticleSystem>(true);
        foreach (var sys in childrenSystems)
        {
            var psMainModule = sys.main;
            psMainModule.loop = false;
            sys.Play();
        }

        Animation[] childAnimation = GetComponentsInChildren<Animation>(true);
        foreach (var ani in childAnimation)
        {
            // WrapMode.Once stops each animation after one pass, undoing an earlier PlayLoop.
            ani.wrapMode = WrapMode.Once;
            ani.Play();
        }
    }
}
