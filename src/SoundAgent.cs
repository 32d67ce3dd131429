/*
 * Plays config-driven clips on a GameObject through four lazily added AudioSources, one each for
 * fight, second fight, effect and talk sounds. Sounds on different channels can overlap, while a
 * new sound on the same channel replaces the previous clip. Each Play method is skipped while the
 * GameObject is inactive, takes its rolloff settings from the SoundInfo and fixes the maximum
 * distance at 10.
 */
using UnityEngine;
using QuadeNo;

public class SoundAgent : MonoBehaviour
{
    private AudioSource Effsource;

    private AudioSource Ftsource;

    private AudioSource Ftsource2;

    private AudioSource talkSource;
    Transform mtransform;
    private void Awake()
    {
        mtransform = this.gameObject.GetComponent<Transform>();
    }
    public void PlayFightSound(AudioClip clip, SoundInfo sInfo, float volume)
    {
        // activeSelf checks only this object's own flag, so an object that is active itself but
        // sits under an inactive parent still reaches Play.
        if (!gameObject.activeSelf)
        {
            return;
        }

        if (Ftsource == null)
        {
            // Created on first use and kept on the GameObject for later calls on this channel.
            Ftsource = gameObject.AddComponent<AudioSource>();
        }
        
        Ftsource.clip = clip;
        Ftsource.playOnAwake = false;
        Ftsource.minDistance = sInfo.minDistance;
        Ftsource.maxDistance = 10;
        Ftsource.rolloffMode = (AudioRolloffMode)sInfo.rolloffMode;
        Ftsource.transform.position = mtransform.position;
        Ftsource.volume = volume;
        // Play restarts the source from the beginning, so a call on a source that is still playing
        // cuts the earlier clip off.
        Ftsource.Play();
    }

    public void PlayFightSound2(AudioClip clip, SoundInfo sInfo, float volume)
    {
        if (!gameObject.activeSelf)
        {
            return;
        }

        if (Ftsource2 == null)
        {
            Ftsource2 = gameObject.AddComponent<AudioSource>();
        }

        Ftsource2.clip = clip;
        Ftsource2.minDistance = sInfo.minDistance;
        Ftsource2.maxDistance = 10;
        Ftsource2.playOnAwake = false;
        Ftsource2.rolloffMode = (AudioRolloffMode)sInfo.rolloffMode;
        Ftsource2.transform.position = mtransform.position;
        Ftsource2.volume = volume;
        Ftsource2.Play();
    }

    public void PlayEffectSound(AudioClip clip, SoundInfo sInfo, float volume)
    {
        if (!gameObject.activeSelf)
        {
            return;
        }

        if (Effsource == null)
        {
            Effsource = gameObject.AddComponent<AudioSource>();
        }

        Effsource.clip = clip;
        Effsource.minDistance = sInfo.minDistance;
        Effsource.maxDistance = 10;
        Effsource.playOnAwake = false;
        Effsource.rolloffMode = (AudioRolloffMode)sInfo.rolloffMode;
        Effsource.transform.position = mtransform.position;
        Effsource.volume = volume;
        Effsource.Play();
    }


    /// <summary>
    /// Receives clips from FtSoundManager.PlayTalkAudio, which always loads them through the async
    /// queue, so playback starts only after that load completes.
    /// </summary>
    public void PlayTalk(AudioClip clip, SoundInfo sInfo, float volume)
    {
        if (!gameObject.activeSelf)
        {
            return;
        }

        if (talkSource == null)
        {
            talkSource = gameObject.AddComponent<AudioSource>();
        }

        talkSource.clip = clip;
        talkSource.minDistance = sInfo.minDistance;
        talkSource.maxDistance = 10;
        talkSource.playOnAwake = false;
        talkSource.rolloffMode = (AudioRolloffMode)sInfo.rolloffMode;
        talkSource.transform.position = mtransform.position;
        talkSource.volume = volume;
        talkSource.Play();
    }
}
