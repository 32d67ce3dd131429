/*
 * Plays guide-step voice clips once each on one AudioSource, created when first needed. The caller
 * is told only when a clip has loaded and started. StopAll and SetVolume act only on that source.
 */
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// 引导步骤音乐
/// </summary>
public class StepMusic : BaseMusic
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

    public void PlayMusicAysnc(string name, float volume, UnityAction<AudioSource> onComplete)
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
                // If loading fails, the source keeps its old clip and the caller is never
                // notified.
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
    public override void SetVolume(float volume)
    {
        AudioSource source = GetGuideMusic();
        source.volume = volume;
    }
}
