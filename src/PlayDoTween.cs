/*
 * Broadcasts DOTween control calls such as play, restart, pause and rewind to every
 * DOTweenAnimation component on each object in m_gos. Each public method passes its matching
 * method name to CallFun, which looks the method up by reflection and invokes it with the given
 * arguments. IsPlaying reports whether any of those animations' tweens is running.
 */
using DG.Tweening;
using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// 统一播放doTween
/// </summary>
public class PlayDoTween : MonoBehaviour
{

    [SerializeField]
    private GameObject[] m_gos;

    public void DOPlay()
    {
        CallFun("DOPlay");
    }

    public void DORestart(bool fromHere = false)
    {
        CallFun("DORestart", fromHere);
    }

    public void DOPlayBackwards()
    {
        CallFun("DOPlayBackwards");
    }

    public void DOPlayForward()
    {
        CallFun("DOPlayForward");
    }

    public void DOPause()
    {
        CallFun("DOPause");
    }

    public void DOTogglePause()
    {
        CallFun("DOTogglePause");
    }

    public void DORewind()
    {
        CallFun("DORewind");
    }


    public void CallFun(string methodName, params object[] args)
    {

        for (int i = 0; i < m_gos.Length; i++)
        {
            DOTweenAnimation[] animation = m_gos[i].GetComponents<DOTweenAnimation>();

            for (int j = 0; j < animation.Length; j++)
            {
                Type t = animation[j].GetType();

                // GetMethod finds a public method by exact name and returns null when none
                // matches; two public overloads with the same name would make it throw an
                // ambiguous-match exception.
                MethodInfo method = t.GetMethod(methodName);

                method.Invoke(animation[j], args);
            }
        }
    }

    public bool IsPlaying()
    {
        for (int i = 0; i < m_gos.Length; i++)
        {
            DOTweenAnimation[] animations = m_gos[i].GetComponents<DOTweenAnimation>();

            for (int j = 0; j < animations.Length; j++)
            {
                // Returns as soon as one tween reports playing; with no objects or no animations
                // the result is false.
                if (animations[j].tween.IsPlaying())
                {
                    return true;
                }
            }
        }
        return false;
    }
}
