/*
 * Plays skill sound effects through the base loader and records each started source in
 * tipMusicPool with its name and level. That record lets SetVolume and PlayMusicTween scale every
 * sound by its level's voiceRate multiplier. DisposeAllMusic clears the records together with the
 * base pool.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using QuadeNo.Managers;
using UnityEngine.Events;

/// <summary>
/// 技能音效
/// </summary>
public class TipMusic : BaseMusic
{
    List<MusicInfo> tipMusicPool = new List<MusicInfo>();
    public void PlayMusicAsync(string name, bool isLoop, float volume, int level, int isAround, UnityAction<AudioSource> onComplete)
    {
        PlayMusicAsync(name, isLoop, volume, isAround, (current) =>
        {
            // A null source from the loader leaves the pool unchanged and the caller is not
            // notified.
            if (current == null) return;
            MusicInfo info = new MusicInfo();

            info.name = name;
            info.source = current;
            info.level = level;

            // For example, volume 0.5 at level 2 gives 0.5 * 0.4 = 0.2.
            current.volume = volume * MusicManager.voiceRate[level - 1];

            // A source that the base class reuses replaces its old record, so each source is
            // tracked once.
            for (int i = tipMusicPool.Count - 1; i >= 0; i--)
            {
                if (tipMusicPool[i].source == current)
                {
                    tipMusicPool.RemoveAt(i);
                    break;
                }
            }
            tipMusicPool.Add(info);

            if (onComplete != null)
            {
                onComplete(current);
            }
        });
    }
    /// <summary>
    /// Rescales each tracked source from the new base volume and its own level.
    /// </summary>
    public override void SetVolume(float volume)
    {
        foreach (var item in tipMusicPool)
        {
            item.source.volume = volume * MusicManager.voiceRate[item.level - 1];
        }
    }

    public override void DisposeAllMusic()
    {
        base.DisposeAllMusic();
        tipMusicPool.Clear();
    }

    public AudioClip PlayMusicTween(float endValue, float time, string name)
    {
        string[] names = name.Split(',');

        // Entries are handled in pool order: each one before the first name match gets a fade to
        // endValue times its level rate. The first match returns its clip at once, and later
        // entries are left alone; with no match the result is null.
        foreach (MusicInfo item in tipMusicPool)
        {
            bool isskip = false;


            for (int i = 0; i < names.Length - 1; i++)
            {
                if (item.name.Equals(names[i]))
                {
                    isskip = true;
                    break;
                }
            }
            if (!isskip)
            {
                DOTween.To(() => item.source.volume, x => item.source.volume = x, endValue * MusicManager.voiceRate[item.level - 1], time);
            }
            else
            {
                return item.source.clip;
            }

        }
        return null;
    }

    public AudioClip PlayMusicTweenAsync(float endValue, float time, string name)
    {
        string[] names = name.Split(',');

        foreach (MusicInfo item in tipMusicPool)
        {
            bool isskip = false;


            for (int i = 0; i < names.Length - 1; i++)
            {
                if (item.name.Equals(names[i]))
                {
                    isskip = true;
                    break;
                }
            }
            if (!isskip)
            {
                DOTween.To(() => item.source.volume, x => item.source.volume = x, endValue * MusicManager.voiceRate[item.level - 1], time);
            }
            else
            {
                return item.source.clip;
            }

        }
        return null;
    }

}
