/*
 * Plays a comma-separated playlist of background tracks on one AudioSource, which is created when
 * first needed. PlayMusic and PlayMusicAsync reset the playlist state and load the first entry.
 * After that, UpdateData runs every frame from MusicManager; when the source has stopped, it loads
 * the next entry and starts a coroutine that waits before playing it. The isLoading and hasPlay
 * flags stop UpdateData from advancing while a load or a delayed start is pending, and
 * hasSceneMusic decides whether the list wraps around. Fades and volume changes act on the same
 * source, and SetVolume kills the stored fade first.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
using UnityEngine.Events;

/// <summary>
/// 背景音乐
/// </summary>
public class BgMusic : BaseMusic
{
    AudioSource bgSource;
    int bgIndex = 1;
    int bgMusicIndex = 0;
    Coroutine co;
    bool hasPlay = false;
    /// <summary>
    /// Entries from splitting the requested name on commas; StopMusic sets this to null, and
    /// UpdateData then does nothing.
    /// </summary>
    string[] currentBgMusic;
    Tween twn;
    bool isLoading = false;
    /// <summary>
    /// Set once any entry loads a clip; until then the playlist does not wrap back to its first
    /// entry.
    /// </summary>
    bool hasSceneMusic = false;

    AudioSource GetBgMusic()
    {
        if (bgSource == null)
        {
            bgSource = gameObject.AddComponent<AudioSource>();
        }
        return bgSource;
    }
    public override void UpdateData()
    {
        if (bgSource == null) return;
        // Advance only when playback has ended and no load or delayed start is pending, so one
        // finished track causes one advance.
        if (bgSource.isPlaying == false && hasPlay == false && !isLoading)
        {
            if (currentBgMusic == null || currentBgMusic.Length == 0) return;
            bgMusicIndex++;
            // At the end of the list, wrap to 0 if a clip has ever loaded; otherwise undo the step
            // and try again next frame. With one entry, index 0 becomes 1, which equals Length 1,
            // and then returns to 0.
            if (bgMusicIndex == currentBgMusic.Length)
            {
                if (!hasSceneMusic)
                {
                    bgMusicIndex--;
                    return;
                }
                bgMusicIndex = 0;

            }
            bgIndex++;
            // The index has already moved, so the next frame's advance skips an empty entry.
            if (currentBgMusic[bgMusicIndex].Trim() == string.Empty)
            {
                return;
            }
            // With a single entry, the clip already on the source plays again at once, with no
            // reload and no wait.
            if (currentBgMusic.Length == 1)
            {
                bgSource.Play();
                hasPlay = false;
            }
            else
            {
                bgSource.Stop();
                // Gap before the next track: bgIndex becomes 2 and then 3 on the first two
                // advances, giving 5 seconds; from bgIndex 4 on, the gap is 10 seconds.
                int time = 10;
                if (bgIndex <= 3)
                {
                    time = 5;
                }
                isLoading = true;
                LoadAllPathClipAsync(currentBgMusic[bgMusicIndex], (clip) =>
                {
                    if (clip)
                    {
                        hasSceneMusic = true;
                    }
                    isLoading = false;
                    co = StartCoroutine(PlayCoMusic(time, (AudioClip)clip));
                });


            }

        }

    }
    public void PlayBgMusicBySelf(string name, bool isloop, float volume = 1, int isAround = 0, UnityAction<AudioSource> onComplete = null)
    {
        PlayMusicAsync(name, isloop, volume, isAround, onComplete);
    }
    public void PlayMusic(string name, float volume)
    {
        PlayBgMusic(name, volume);
    }

    public void PlayMusicAsync(string name, float volume, UnityAction<UnityEngine.Object> onComplete)
    {
        PlayBgMusicAsync(name, volume, onComplete);
    }

    private void PlayBgMusicAsync(string name, float volume, UnityAction<UnityEngine.Object> onComplete)
    {

        try
        {
            // Otherwise a pending delayed start from the old playlist could play an old clip over
            // the new one.
            if (co != null)
            {
                StopCoroutine(co);
            }
            currentBgMusic = null;
            currentBgMusic = name.Split(',');
            AudioSource bgAuido = GetBgMusic();
            bgAuido.Stop();
            bgMusicIndex = 0;
            bgIndex = 1;
            hasPlay = false;
            hasSceneMusic = false;
            if (currentBgMusic[bgMusicIndex] == string.Empty)
            {
                Debug.Log("该场景没有音乐");
                onComplete(null);
            }

            isLoading = true;

            LoadAllPathClipAsync(currentBgMusic[bgMusicIndex], (clip) =>
            {
                isLoading = false;
                if (co != null)
                {
                    StopCoroutine(co);
                }
                hasPlay = false;

                // The source changes only when a clip loaded; if loading fails it stays stopped
                // and onComplete is not called.
                if (clip != null)
                {
                    hasSceneMusic = true;
                    bgAuido.clip = (AudioClip)clip;
                    bgAuido.Stop();
                    bgAuido.Play();
                    bgAuido.spatialBlend = 0f;
                    bgAuido.volume = volume;
                    if (onComplete != null)
                    {
                        onComplete(bgAuido);
                    }
                }


            });
        }
        catch
        {
            Debug.Log("cccccccccc");
        }
    }

    /// <summary>
    /// Same as PlayBgMusicAsync but with no completion callback. It does not reset hasSceneMusic.
    /// </summary>
    void PlayBgMusic(string name, float volume)
    {

        try
        {
            if (co != null)
            {
                StopCoroutine(co);
            }
            currentBgMusic = null;
            currentBgMusic = name.Split(',');
            AudioSource bgAuido = GetBgMusic();
            bgAuido.Stop();
            bgMusicIndex = 0;
            bgIndex = 1;
            hasPlay = false;
            if (currentBgMusic[bgMusicIndex] == string.Empty)
            {
                Debug.Log("该场景没有音乐");
            }

            Debug.Log("开始加载背景音乐");
            isLoading = true;
            LoadAllPathClipAsync(currentBgMusic[bgMusicIndex], (obj) =>
            {
                Debug.Log("加载背景音乐回调");
                isLoading = false;
                AudioClip clip = (AudioClip)obj;
                if (clip != null)
                {
                    try
                    {
                        bgAuido.clip = clip;

                        bgAuido.Stop();

                        bgAuido.Play();

                        bgAuido.spatialBlend = 0f;


                        bgAuido.volume = volume;
                    }
                    catch
                    {
                        Debug.Log("有问题");
                    }
                }
            });
        }
        catch
        {
            Debug.Log("cccccccccc");
        }

    }

    public void StopBgMusic(string name)
    {
        AudioSource source = GetAudioSource(name);
        if (source == null)
        {
            return;
        }
        source.Stop();
    }


    public override void StopMusic(string name)
    {


        AudioSource source = GetBgMusic();
        // Clearing currentBgMusic stops UpdateData from loading more entries after this stop.
        musicPool.Remove(name);
        if (co != null)
        {
            StopCoroutine(co);
        }
        currentBgMusic = null;
        source.Stop();
    }

    public override void SetVolume(float volume)
    {
        // A running fade would keep overwriting the volume, so it is killed before the new value
        // is set.
        StopTween();
        base.SetVolume(volume);
        AudioSource source = GetBgMusic();
        source.volume = volume;
    }

    IEnumerator PlayCoMusic(float time, string path)
    {
        LoadAllPathClipAsync(path, (obj) =>
        {
            AudioClip clip = (AudioClip)obj;

            PlayCoMusic(time, clip);

        });

        return null;
    }

    /// <summary>
    /// hasPlay stays true during the wait so UpdateData does not advance again. A null clip waits
    /// one frame and then clears hasPlay, so UpdateData moves on to the next entry.
    /// </summary>
    IEnumerator PlayCoMusic(float time, AudioClip clip)
    {
        if (clip != null)
        {
            hasPlay = true;
            yield return new WaitForSeconds(time);
        }
        else
        {
            yield return new WaitForEndOfFrame();
        }
        if (clip)
        {
            bgSource.clip = clip;
            bgSource.Play();
        }
        hasPlay = false;
    }
    public override void PlayMusicTween(float endValue, float time)
    {
        base.PlayMusicTween(endValue, time);
        AudioSource source = GetBgMusic();

        // Only the latest fade is kept in twn; StopTween and SetVolume kill that one.
        twn = DOTween.To(() => source.volume, x => source.volume = x, endValue, time);

    }
    public void StopTween()
    {
        twn.Kill();
    }

}
