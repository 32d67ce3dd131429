/*
 * Gives a Button or Toggle press feedback: on pointer down it shrinks the object to EndValue times
 * its original scale and plays a click sound, and on pointer up or exit it plays the shrink back.
 * The scale tween is created paused in Awake and reused. isdown links a down event to the later up
 * or exit, so only a press that began here is reversed. Each handler returns early when no
 * Selectable was found, when it is disabled, or when isEnable is false. The optional onPointer
 * callbacks fire after the tween call.
 */
using Assets.QuadeNo.Scripts.Libs;
using DG.Tweening;
using QuadeNo.Managers;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ButtonScaleTween : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerExitHandler
{
    public float EndValue = 0.9f;

    public float Duration = 0.1f;

    /// <summary>
    /// Local scale captured in Awake, from which the tween target is derived; for example, a scale
    /// of (1,1,1) with EndValue 0.9 shrinks to (0.9,0.9,0.9).
    /// </summary>
    private Vector3 orginScale;

    private Tweener _tweener;

    private bool isdown = false;

    /// <summary>
    /// A Button is preferred and the Toggle is used only when no Button is present; if neither
    /// exists this stays null and all scaling is skipped.
    /// </summary>
    private Selectable target;
    public bool isEnable = true;

    public MusicType tp;

    public UnityEngine.Events.UnityAction onPointerDown;

    public UnityEngine.Events.UnityAction onPointerUp;

    public UnityEngine.Events.UnityAction onPointerExit;

    public bool playMusic = true;

    /// <summary>
    /// Pool for MusicType.Normal, from which one entry is picked at random on each press.
    /// </summary>
    List<string> normalMusicList = new List<string>()
        {
            "ui_click01.ogg",
            "ui_click02.ogg",
            "ui_click03.ogg",
            "ui_click04.ogg",
            "ui_click05.ogg",
            "ui_click06.ogg"

        };

    private void Awake()
    {
        orginScale = transform.localScale;

        _tweener = transform.DOScale(orginScale * EndValue, Duration);

        _tweener.SetAutoKill(false);
        _tweener.Pause();
        UnityEngine.UI.Selectable bt = this.GetComponent<UnityEngine.UI.Button>();
        UnityEngine.UI.Selectable tg = this.GetComponent<UnityEngine.UI.Toggle>();
        if (bt != null)
        {
            target = bt;
        }
        else
        {
            target = tg;
        }

    }

    public void OnPointerExit(PointerEventData eventData)
    {
        if (target == null)
        {
            return;
        }
        if (!target.enabled)
        {
            return;
        }
        if (!isEnable)
        {
            return;
        }
        // Reverse only when a press started on this object; an exit without a prior down does
        // nothing.
        if (isdown)
        {
            _tweener.PlayBackwards();
            isdown = false;
            if (onPointerExit != null)
            {
                onPointerExit();
            }
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (target == null)
        {
            return;
        }
        if (!target.enabled)
        {
            return;
        }
        if (!isEnable)
        {
            return;
        }
        if (isdown)
        {
            _tweener.PlayBackwards();
            _tweener.PlayBackwards();
            isdown = false;
            if (onPointerUp != null)
            {
                onPointerUp();
            }
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        // The sound plays before the guard checks, so a press still makes a sound when the scale
        // effect is disabled or no Selectable was found.
        if (playMusic)
        {
            PlayMusic();
        }
        if (target == null)
        {
            return;
        }
        if (!target.enabled)
        {
            return;
        }
        if (!isEnable)
        {
            return;
        }
        isdown = true;
        _tweener.PlayForward();
        if (onPointerDown != null)
        {
            onPointerDown();
        }
    }


    /// <summary>
    /// Maps tp to one fixed clip name; Empty, and any value not tested below, plays nothing.
    /// </summary>
    private void PlayMusic()
    {
        if (tp == MusicType.Empty)
        {
            return;
        }
        if (tp == MusicType.Add)
        {
            PlayMusic("ui_+.ogg");
        }
        if (tp == MusicType.Normal)
        {
            // Random.Range with int arguments excludes the upper bound, so with six clips index
            // runs from 0 to 5.
            int index = UnityEngine.Random.Range(0, normalMusicList.Count);
            PlayMusic(normalMusicList[index]);
        }
        if (tp == MusicType.Close)
        {
            PlayMusic("ui_close.mp3");
        }
        if (tp == MusicType.Login)
        {
            PlayMusic("ui_login.mp3");
        }
        if (tp == MusicType.EnterCopy)
        {
            PlayMusic("ui_enter.ogg");
        }
        if (tp == MusicType.Dice)
        {
            PlayMusic("ui_touzi.mp3");
        }
        if (tp == MusicType.Upgrad)
        {
            PlayMusic("ui_advanced.ogg");
        }
        if (tp == MusicType.OpenPanel)
        {
            PlayMusic("ui_open.mp3");
        }
        if (tp == MusicType.OpenShop)
        {
            PlayMusic("ui_open01.ogg");
        }
        if (tp == MusicType.OpenFullScreen)
        {
            PlayMusic("ui_open02.ogg");
        }
        if (tp == MusicType.OpenInvest)
        {
            PlayMusic("ui_open03.ogg");
        }
        if (tp == MusicType.OpenActivity)
        {
            PlayMusic("ui_open04.ogg");
        }
        if (tp == MusicType.OpenCharge)
        {
            PlayMusic("ui_open05.ogg");
        }
        if (tp == MusicType.OpenLottery)
        {
            PlayMusic("ui_open06.ogg");
        }
        if (tp == MusicType.OpenForg)
        {
            PlayMusic("ui_open07.ogg");
        }
        if (tp == MusicType.OpenAchieveMent)
        {
            PlayMusic("ui_open01.ogg");
        }
        if (tp == MusicType.Close2)
        {
            PlayMusic("ui_close02.ogg");
        }
        if (tp == MusicType.SingleGet)
        {
            PlayMusic("ui_xz01.mp3");
        }
        if (tp == MusicType.SingleMult)
        {
            PlayMusic("ui_xz02.mp3");
        }
        if (tp == MusicType.toggleMusic)
        {
            PlayMusic("ui_fenye.ogg");
        }
    }

    /// <summary>
    /// Passes the clip name to the shared MusicManager instance to play as a UI sound.
    /// </summary>
    private void PlayMusic(string name)
    {
        MusicManager.Instance.PlayUIMusic(name);
    }
}
