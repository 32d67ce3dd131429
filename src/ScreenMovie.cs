/*
 * Plays a full-screen handheld movie from a coroutine and reports completion. A flag marks
 * playback, and either Update or the application resuming calls Finish, which invokes the callback
 * and removes the component.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Events;

public class ScreenMovie : MonoBehaviour
{
    public UnityAction OnComplete = ()=>{ };
    private bool isplay = false;
    public void Play(string path)
    {
        isplay = true;
        StartCoroutine(PlayCor(path));
    }
    IEnumerator PlayCor(string path)
    {
        print(Time.realtimeSinceStartup + "-----ScreenMovie----play "+path);
        Handheld.PlayFullScreenMovie(path, Color.black, FullScreenMovieControlMode.CancelOnInput, FullScreenMovieScalingMode.AspectFit);
        yield return new WaitForEndOfFrame();
        print(Time.realtimeSinceStartup + "-----ScreenMovie----end "+path);
        isplay = false;
       
    }
    private static UnityAction jd;

    void Update()
    {
        // This is checked only every third frame. Finish is held back while isplay is true, which
        // lasts from Play until the coroutine resumes after the movie call.
        if(Time.frameCount%3==0 && !isplay)
        {
            print(Time.realtimeSinceStartup + "-----ScreenMovie----Update ");
            Finish();
        }
    }

    //use this function for win10
    public void OnApplicationPause(bool pause)
    {
        if(!pause)
        {
            Finish();
        }
    }

    /// <summary>
    /// if video played finish, destroy callback object.
    /// </summary>
    public void Finish()
    {
        OnComplete();
        // Destroy removes only this component, not its GameObject.
        GameObject.Destroy(this);
        OnComplete = null;
    }
}
