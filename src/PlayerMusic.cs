/*
 * Plays the main character's voice lines on one AudioSource, created when first needed. Each play
 * sets loop off and replaces the current clip. StopAll and SetVolume act only on that source.
 */
using UnityEngine;
using DG.Tweening;
using QuadeNo.Managers;
using UnityEngine.Events;
using LuaInterface;

/// <summary>
/// 主角说话音乐
/// </summary>
public class PlayerMusic : BaseMusic
{
    AudioSource guideMusic;
    public AudioSource GetGuideMusic()
    {
        if (guideMusic == null)
        {
            guideMusic = gameObject.AddComponent<AudioSource>();
        }
        return guideMusic;
    }

    public void PlayMusic(string name, float volume)
    {
        LoadAllPathClipAsync(name, (obj) =>
        {
            AudioClip clip = (AudioClip)obj;
            AudioSource source = GetGuideMusic();
            if (clip)
            {
                source.clip = clip;
                source.Stop();
                source.Play();
                source.loop = false;
                source.spatialBlend = 0f;
                source.volume = volume;
            }

        });
    }
    /// <summary>
    /// Unlike PlayMusic it takes a callback, which runs only when a clip has loaded.
    /// </summary>
    public void PlayMusicAsync(string name, float volume, UnityAction<UnityEngine.Object> onComplete)
    {
        LoadAllPathClipAsync(name, (clip) =>
        {
            if (clip)
            {
                AudioSource source = GetGuideMusic();
                source.clip = (AudioClip)clip;
                source.Stop();
                source.Play();
                source.loop = false;
                source.spatialBlend = 0f;
                source.volume = volume;
                if (onComplete != null)
                {
                    onComplete(source);
                }
            }
        });
    }


    public override void StopAll()
    {
        AudioSource source = GetGuideMusic();
        source.Stop();
    }
    /// <summary>
    /// Writes the volume directly to the single source and does not call base.SetVolume.
    /// </summary>
    public override void SetVolume(float volume)
    {
        AudioSource source = GetGuideMusic();
        source.volume = volume;
    }
}
