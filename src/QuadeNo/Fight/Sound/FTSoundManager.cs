/*
 * Static entry point for fight sounds. Each Play method resolves a sound id through
 * SoundsXMLConfig to a SoundInfo, builds a resource path under basePath, scales the configured
 * volume, and hands the clip to a per-object player. It uses the ResourceManager cache when that
 * already holds the clip and otherwise queues an async load. Mute short-circuits every call before
 * any lookup or load, and each load callback re-checks that its target still exists before
 * playing. PlayAudioClip differs by taking a raw path and driving a plain AudioSource directly.
 */
using QuadeNo.Managers;
using QuadeNo.Scene;
using System;
using UnityEngine;

namespace QuadeNo.Fight.Sound
{
    public class FtSoundManager
    {
        /// <summary>
        /// Global switch; when true, each Play method returns before looking up config or loading,
        /// and PlayAudioClip returns null. Setting it does not stop sounds already playing.
        /// </summary>
        public static bool Mute { set; get; }

        /// <summary>
        /// Prefix joined directly to SoundInfo.resName with no separator added, so resName is read
        /// as a path relative to this folder.
        /// </summary>
        static string basePath = "ArtAssets/Music/Fight/";

        /// <summary>
        /// Plays a ready clip through a SoundAgent on the target, adding one if the GameObject has
        /// none, so any Transform can receive effect sounds without prior setup.
        /// </summary>
        public static void EffectAudio2Finish(Transform target, SoundInfo sInfo,AudioClip clip,float volume)
        {
            SoundAgent agent = target.gameObject.GetComponent<SoundAgent>();
            if (agent == null)
            {
                agent = target.gameObject.AddComponent<SoundAgent>();
            }

            // Unity's bool conversion of the component guards against an agent that has been
            // destroyed.
            if (agent)
            {
                agent.PlayEffectSound(clip, sInfo, volume);
            }
        }

        /// <summary>
        /// Transform-based variant of PlayEffectAudio for objects that are not a GameEntity; it
        /// routes through EffectAudio2Finish instead of the entity's SoundClip.
        /// </summary>
        public static void PlayEffectAudio2(int soundId, Transform target, float volumePercent = 1)
        {
            // Equals(null) also catches a Transform whose Unity object has been destroyed while
            // the C# reference remains.
            if (target == null || target.Equals(null))
            {
                return;
            }

            if (Mute)
            {
                return;
            }
            // Lookups go through the shared SoundsXMLConfig instance; an unknown id is logged as a
            // warning and nothing plays.
            SoundInfo sInfo = BaseReadXML<SoundsXMLConfig>.Instance.GetItem(soundId);
            if (sInfo == null)
            {
                Debug.LogWarning("没有 id " + soundId + " in SoundsConfig.xml");
                return;
            }

            // An entry with no resource name is logged at info level and skipped rather than
            // reported as a warning.
            if (sInfo.resName == null || sInfo.resName == string.Empty)
            {
                Debug.Log("没有文件名字 in SoundsConfig at " + soundId);
                return;
            }

            string soundPath = basePath + sInfo.resName;
            // Final volume is the configured volume times the caller's percentage, for example 0.8
            // × 0.5 = 0.4; the default of 1 keeps the configured value.
            float volume = sInfo.volume*volumePercent;
            // A cache hit plays within this call; on a miss the sound is queued and plays only
            // when the load completes.
            AudioClip clip = ResourceManager.Instance.GetCacheObject(soundPath) as AudioClip;
            if (clip != null)
            {
                // Both the immediate path and the deferred path go through EffectAudio2Finish, so
                // a SoundAgent is added only once a clip is actually ready.
                EffectAudio2Finish(target, sInfo,clip,volume);
            }
            else
            {
                ResourceManager.Instance.LoadAsyncQueue(soundPath, typeof(AudioClip), delegate(UnityEngine.Object go)
                {
                    // The target may have been destroyed while the load was queued, so it is
                    // checked again before it is touched.
                    if (target == null || target.Equals(null) || go == null)
                    {
                        return;
                    }

                    // Reassigns the captured clip local; a loaded object that is not an AudioClip
                    // becomes null here and is reported as missing.
                    clip = go as AudioClip;
                    if (clip == null)
                    {
                        Debug.LogWarning("没有声音文件  " + soundPath);
                        return;
                    }

                    EffectAudio2Finish(target, sInfo, clip, volume);
                });
            }


        }
        

        /// <summary>
        /// Effect channel for a GameEntity, played through the entity's SoundClip effect method.
        /// </summary>
        public static void PlayEffectAudio(int soundId, GameEntity target, float volumePercent = 1)
        {
            // Checks the entity reference and its GameObject, both for plain null and for a
            // destroyed Unity object.
            if (target == null || target.gameObject == null || target.gameObject.Equals(null))
            {
                return;
            }

            if (Mute)
            {
                return;
            }
            SoundInfo sInfo = BaseReadXML<SoundsXMLConfig>.Instance.GetItem(soundId);
            if (sInfo == null)
            {
                Debug.LogWarning("没有 id " + soundId + " in SoundsConfig.xml");
                return;
            }

            if (sInfo.resName == null || sInfo.resName == string.Empty)
            {
                Debug.Log("没有文件名字 in SoundsConfig at " + soundId);
                return;
            }

            // Path and volume are computed before any load, so the callback uses the values
            // captured when the sound was requested.
            string soundPath = basePath + sInfo.resName;
            float volume = sInfo.volume * volumePercent;
            AudioClip clip = ResourceManager.Instance.GetCacheObject(soundPath) as AudioClip;
            if (clip != null)
            {
                target.SoundClip.PlayEffectSound(clip, sInfo,volume);
            }
            else
            {
                ResourceManager.Instance.LoadAsyncQueue(soundPath, typeof(AudioClip), delegate(UnityEngine.Object go)
                {
                    if (target == null || target.gameObject == null || target.gameObject.Equals(null) || go == null)
                    {
                        return;
                    }

                    clip = go as AudioClip;
                    if (clip == null)
                    {
                        Debug.LogWarning("没有声音文件  " + soundPath);
                        return;
                    }

                    target.SoundClip.PlayEffectSound(clip, sInfo, volume);
                });
            }
           

        }

        /// <summary>
        /// Unlike the other entity methods, this one skips the cache lookup and always requests the
        /// clip through LoadAsyncQueue.
        /// </summary>
        public static void PlayTalkAudio(int soundId, GameEntity target, float volumePercent = 1)
        {
            if (target == null || target.gameObject == null || target.gameObject.Equals(null))
            {
                return;
            }

            if (Mute)
            {
                return;
            }
            SoundInfo sInfo = BaseReadXML<SoundsXMLConfig>.Instance.GetItem(soundId);
            if (sInfo == null)
            {
                Debug.LogWarning("没有 id " + soundId + " in SoundsConfig.xml");
                return;
            }

            if (sInfo.resName == null || sInfo.resName == string.Empty)
            {
                Debug.Log("没有文件名字 in SoundsConfig at " + soundId);
                return;
            }

            string soundPath = basePath + sInfo.resName;
            float volume = sInfo.volume * volumePercent;
            ResourceManager.Instance.LoadAsyncQueue(soundPath, typeof(AudioClip), delegate(UnityEngine.Object go)
            {
                if (target == null || target.gameObject == null || target.gameObject.Equals(null) || go == null)
                {
                    return;
                }


                AudioClip clip = go as AudioClip;
                if (clip == null)
                {
                    Debug.LogWarning("没有声音文件  " + soundPath);
                    return;
                }

                target.SoundClip.PlayTalk(clip, sInfo, volume);
            });

        }

        /// <summary>
        /// Fight channel for an entity; its load callback plays only when the loaded object is an
        /// AudioClip and otherwise ignores it without a warning.
        /// </summary>
        public static void PlayFightAudio(int soundId, GameEntity target, float volumePercent = 1)
        {
            if (target == null || target.gameObject == null || target.gameObject.Equals(null))
            {
                return;
            }
            if (Mute)
            {
                return;
            }
            SoundInfo sInfo = BaseReadXML<SoundsXMLConfig>.Instance.GetItem(soundId);
            if (sInfo == null)
            {
                Debug.LogWarning("没有 id " + soundId + " in SoundsConfig.xml");
                return;
            }

            if (sInfo.resName == null || sInfo.resName == string.Empty)
            {
                Debug.Log("没有文件名字 in SoundsConfig at " + soundId);
                return;
            }

            float volume = sInfo.volume * volumePercent;
            string soundPath = basePath + sInfo.resName;
            AudioClip clip = ResourceManager.Instance.GetCacheObject(soundPath) as AudioClip;
            if (clip != null)
            {
                target.SoundClip.PlayFightSound(clip, sInfo, volume);
            }
            else
            {
                ResourceManager.Instance.LoadAsyncQueue(soundPath, typeof(AudioClip),
                                                        delegate(UnityEngine.Object go)
                                                        {

                                                            if (target == null || target.gameObject == null ||
                                                                target.gameObject.Equals(null) || go == null)
                                                            {
                                                                return;
                                                            }

                                                            if (go is AudioClip)
                                                            {
                                                                clip = go as AudioClip;
                                                                if (clip == null)
                                                                {
                                                                    Debug.LogWarning("没有声音文件  " + soundPath);
                                                                    return;
                                                                }

                                                                target.SoundClip.PlayFightSound(clip, sInfo, volume);
                                                            }
                                                        });
            }
        }

        /// <summary>
        /// Second fight channel, which lets two fight sounds overlap on one entity; the loaded
        /// object is converted with a direct cast.
        /// </summary>
        public static void PlayFightAudio2(int soundId, GameEntity target, float volumePercent = 1)
        {
            if (target == null || target.gameObject == null || target.gameObject.Equals(null))
            {
                return;
            }
            if (Mute)
            {
                return;
            }
            SoundInfo sInfo = BaseReadXML<SoundsXMLConfig>.Instance.GetItem(soundId);
            if (sInfo == null)
            {
                Debug.LogWarning("没有 id " + soundId + " in SoundsConfig.xml");
                return;
            }

            if (sInfo.resName == null || sInfo.resName == string.Empty)
            {
                Debug.Log("没有文件名字 in SoundsConfig at " + soundId);
                return;
            }

            float volume = sInfo.volume * volumePercent;
            string soundPath = basePath + sInfo.resName;
            AudioClip clip = ResourceManager.Instance.GetCacheObject(soundPath) as AudioClip;
            if (clip != null)
            {
                target.SoundClip.PlayFightSound2(clip, sInfo, volume);
            }
            else
            {
                ResourceManager.Instance.LoadAsyncQueue(soundPath, typeof(AudioClip),
                                                        delegate(UnityEngine.Object go)
                                                        {

                                                            if (target == null || target.gameObject == null ||
                                                                target.gameObject.Equals(null) || go == null)
                                                            {
                                                                return;
                                                            }

                                                            clip = (AudioClip)go;
                                                            if (clip == null)
                                                            {
                                                                Debug.LogWarning("没有声音文件  " + soundPath);
                                                                return;
                                                            }

                                                            target.SoundClip.PlayFightSound2(clip, sInfo, volume);
                                                        });
            }
        }

        /// <summary>
        /// 直接播放声音文件，用于mve
        /// </summary>
        /// <param name="soundPath">资源文件路径</param>
        /// <param name="target">播放的对象</param>
        /// <param name="volume">配置音量</param>
        /// <param name="loop">是否循环</param>
        /// <param name="maxDistance">最大听到的距离</param>
        public static AudioSource PlayAudioClip(string soundPath, Transform target, out int loadId, float volume = 0.8f, bool loop = false, float maxDistance = 10, float minDistance = 1, int rolloffMode = (int)AudioRolloffMode.Linear)
        {
            // loadId stays 0 on an early return and on a cache hit; it is set only when an async
            // load is queued, so the caller can refer to that pending load.
            loadId = 0;
            if (target == null || target.Equals(null))
            {
                return null;
            }

            if (Mute)
            {
                return null;
            }

            // Reuses the first AudioSource already on the target, so a second call on the same
            // object reconfigures it and replaces what it was playing.
            AudioSource source = target.gameObject.GetComponent<AudioSource>();
            if (source == null)
            {
                source = target.gameObject.AddComponent<AudioSource>();
            }
            source.minDistance = minDistance;
            source.maxDistance = maxDistance;
            source.rolloffMode = (AudioRolloffMode)rolloffMode;
            source.playOnAwake = false;
            source.transform.position = target.position;
            source.volume = volume;
            // A spatialBlend of 1 makes the sound fully 3D, so minDistance, maxDistance and
            // rolloffMode govern how volume falls with listener distance; with the Linear default
            // it fades to silence at maxDistance 10.
            source.spatialBlend = 1;
            source.loop = loop;
            AudioClip clip = ResourceManager.Instance.GetCacheObject(soundPath) as AudioClip;
            if (clip != null)
            {
                source.clip = clip;
                source.Play();
            }
            else
            {
                // The source is returned before the clip arrives; if the caller changes or stops
                // it in the meantime, the callback still assigns the clip and calls Play when the
                // load finishes.
                loadId = ResourceManager.Instance.LoadAsyncQueue(soundPath, typeof(AudioClip), delegate(UnityEngine.Object go)
                {

                    if (target == null || target.Equals(null) || go == null)
                    {
                        return;
                    }

                    clip = go as AudioClip;
                    if (clip == null)
                    {
                        Debug.LogWarning("没有声音文件  " + soundPath);
                        return;
                    }

                    source.clip = clip;
                    source.Play();

                });
            }

            // May be returned with no clip yet; a null return means the target was missing or Mute
            // was on.
            return source;
        }
    }
}
