/*
 * Plays music through a pool of AudioSource components that live on child objects of this
 * GameObject. Clips come from "ArtAssets/Music/" plus the given name, loaded asynchronously
 * through ResourceManager after an existence check. A play method then sets up a free pooled
 * source and starts it. Each source is renamed to its clip or requested name, and GetAudioSource
 * and StopMusic find it by that name.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Events;
using QuadeNo;
using QuadeNo.Managers;
using DG.Tweening;

public class BaseMusic : MonoBehaviour
{
    protected Dictionary<string, AudioClip> musicPool = new Dictionary<string, AudioClip>();
    protected List<AudioSource> sourcePool = new List<AudioSource>();
    protected static string headPath = "ArtAssets/Music/";


    #region 获取Audioclip
    /// <summary>
    /// Any musicPool entry whose key equals name goes to onComplete first, and the load below still
    /// runs afterwards, so onComplete can run twice. From the load it gets null when the asset is
    /// missing or is not an AudioClip.
    /// </summary>
    public void GetAudioClip(string name, UnityAction<AudioClip> onComplete)
    {
        Dictionary<string, AudioClip>.Enumerator en = musicPool.GetEnumerator();
        while (en.MoveNext())
        {
            if (en.Current.Key.Equals(name) && onComplete != null)
            {
                onComplete(en.Current.Value);
            }
        }

        LoadAllPathClipAsync(name, (v) =>
        {
            AudioClip clip = v as AudioClip;
            if (onComplete != null)
            {
                onComplete(clip);
            }
        });
    }
    #endregion

    #region 加载Assetbundle的音频资源

    /// <summary>
    /// 异步加载音频资源
    /// </summary>
    /// <param name="name">Name.</param>
    protected void LoadAllPathClipAsync(string name, UnityAction<Object> onComplete)
    {
        // For example, name "bgm" checks "ArtAssets/Music/bgm". When that path is absent,
        // onComplete gets null at once and no load is started.
        if (QuadeNo.LuaUtil.AssetContains(headPath + name))
        {
            LoadClipAsync(headPath + name, (v) =>
            {
                onComplete(v);
            });
        }
        else
        {
            onComplete(null);
        }
        
    }
    /// <summary>
    /// 	同步加载音乐播放
    /// </summary>
    /// <returns>The clip.</returns>
    /// <param name="path">Path.</param>
    protected AudioClip LoadClip(string path)
    {
        return Manager<ResourceManager>.Instance.LoadMusic(path);
    }

    /// <summary>
    /// 异步加载音乐播放
    /// </summary>
    /// <param name="path">path路径</param>
    /// <param name="onComplete">加载成功后回调</param>
    protected void LoadClipAsync(string path, UnityAction<Object> onComplete)
    {
        Manager<ResourceManager>.Instance.LoadMusicAsync(path, onComplete);
    }
    #endregion

    #region

    /// <summary>
    /// Returns the first pooled source that is not playing, so stopped sources are reused. A new
    /// child GameObject with an AudioSource is created and pooled only when every source is busy.
    /// </summary>
    protected virtual AudioSource GetAudiSource()
    {
        foreach (var item in sourcePool)
        {
            if (!item.isPlaying) return item;
        }
        GameObject obj = new GameObject();
        AudioSource source = obj.AddComponent<AudioSource>();
        obj.transform.SetParent(transform);
        sourcePool.Add(source);
        return source;
    }

    public virtual AudioSource GetAudioSource(string name)
    {
        foreach (var item in sourcePool)
        {
            // A stopped source keeps its name, so this can return an idle source. It returns null
            // only when no pooled source has that name.
            if (item.name.Equals(name))
                return item;
        }
        return null;
    }


    #endregion

    #region 异步播放音乐
    /// <summary>
    /// 播放音乐
    /// </summary>
    /// <param name="name">音效路径</param>
    /// <param name="isLoop">是否循环播放</param>
    public virtual void PlayMusicAsync(string name, bool isLoop, float volume, int isAround, UnityAction<AudioSource> onComplete)
    {
        LoadAllPathClipAsync(name, (obj) =>
        {
            // A missing asset ends here after logging, so onComplete never runs and no source is
            // taken from the pool.
            if (obj == null)
            {
                Debug.Log("音乐文件" + name + "不存在");
                return;
            }

            AudioClip clip = obj as AudioClip;

            AudioSource mic = GetAudiSource();
            mic.name = name;
            mic.clip = clip;
            mic.loop = isLoop;
            mic.volume = volume;
            // The int becomes a float: 0 plays as 2D and 1 as fully 3D.
            mic.spatialBlend = isAround;
            mic.Play();
            if (onComplete != null) onComplete(mic);
        });
    }

    public virtual AudioSource PlayMusic(AudioClip clip, bool isLoop, float volume, int isAround, UnityAction<Object> onComplete)
    {
        AudioSource mic = GetAudiSource();
        // clip must not be null, because its name labels the source for the name lookups.
        mic.name = clip.name;
        mic.clip = clip;
        mic.loop = isLoop;
        mic.volume = volume;
        mic.spatialBlend = isAround;
        mic.Play();

        return mic;
    }

    public virtual void SetVolume(float volume)
    {
        foreach (var samll in sourcePool)
        {
            samll.volume = volume;
        }
    }


    public virtual void StopMusic(string name)
    {
        foreach (var samll in sourcePool)
        {
            if (samll.name.Equals(name))
                samll.Stop();
        }
    }

    public virtual void StopAll()
    {
        foreach (var samll in sourcePool)
        {
            samll.Stop();
        }
    }

    public virtual void DisposeAllMusic()
    {
        musicPool.Clear();
        foreach (var small in sourcePool)
        {
            small.Stop();
            // After the sources are destroyed and the list is cleared, the next play call builds
            // fresh sources.
            Destroy(small.gameObject);
        }
        sourcePool.Clear();
    }

    public virtual void UpdateData()
    {

    }

    public virtual void PlayMusicTween(float endValue, float time)
    {
        foreach (var samll in sourcePool)
        {
            // Each source gets its own tween from its current volume to endValue over time
            // seconds.
            DOTween.To(() => { return samll.volume; }, x => samll.volume = x, endValue, time);
        }
    }
    #endregion
}
