/*
 * Plays guide voice clips on one AudioSource that is created when first needed; each new clip
 * restarts the source at the given volume.
 */
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// 引导音乐
/// </summary>
public class GuideMusic : BaseMusic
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

    public void PlayMusic(string name, float volume, UnityAction<AudioSource> onComplete)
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
                source.spatialBlend = 0f;
                source.volume = volume;
            }

            // onComplete runs even when loading fails, and then gets the source with its old clip.
            if (onComplete != null)
            {
                onComplete(source);
            }
        });
    }
}
