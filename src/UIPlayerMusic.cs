/*
 * Plays the character's voice lines for UI screens on one AudioSource, created when first needed,
 * with loop off. StopAll and SetVolume act only on that source.
 */
using UnityEngine;
using DG.Tweening;
using QuadeNo.Managers;
using UnityEngine.Events;

/// <summary>
/// ui主角说话音乐
/// </summary>
public class UIPlayerMusic : BaseMusic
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
                // loop is set after Play, on the same frame, so the line plays once.
                source.loop = false;
                source.spatialBlend = 0f;
                source.volume = volume;
            }

        });
    }


    public override void StopAll()
    {
        AudioSource source = GetGuideMusic();
        source.Stop();
    }
    public override void SetVolume(float volume)
    {
        AudioSource source = GetGuideMusic();
        source.volume = volume;
    }
}
