/*
 * Runs a callback once a specific animation finishes. init swaps in a new animator controller and
 * cancels any pending completion call. For each clip whose name is in animName, it schedules
 * PlayCompleted after that clip's length in seconds, and PlayCompleted invokes the stored
 * callback.
 */
using Assets.QuadeNo.Scripts.Libs;
using System;
using System.Collections.Generic;
using UnityEngine;

public class RefiningAnim : MonoBehaviour
{
    Animator animator;
    Action callBack;

    List<string> animName = new List<string> {
        "z_zs_xingchen_1_1",
    "z_zs_xingchen_2_1",
    "z_zs_xingchen_3_1",
    "z_zs_xingchen_4_1",
    "z_zs_xingchen_5_1",
    "z_zs_xingchen_6_1",
    "z_zs_xingchen_7_1",
    "z_zs_xingchen_8_1",
    "z_zs_xingchen_9_1",
    "z_zs_xingchen_10_1"
    };

    void Start()
    {

    }

    void Update()
    {

    }

    public void init(RuntimeAnimatorController _anim, Action _callBack)
    {
        if (animator == null)
        {
            animator = GetComponent<Animator>();
        }
        animator.runtimeAnimatorController = null;
        animator.runtimeAnimatorController = _anim;
        callBack = _callBack;
        // Cancelling first stops a completion scheduled by an earlier init from firing during the
        // new animation.
        CancelInvoke("PlayCompleted");
        //获取动画状态机的动画片段
        AnimationClip[] clips = animator.runtimeAnimatorController.animationClips;
        for (int i = 0; i < clips.Length; i++)
        {
            // One Invoke is scheduled per listed clip found, so a controller holding several of
            // them fires the callback more than once.
            if (animName.Contains(clips[i].name))
            {
                Invoke("PlayCompleted", clips[i].length);
            }
        }
    }

    void PlayCompleted()
    {
        callBack();
    }
}
