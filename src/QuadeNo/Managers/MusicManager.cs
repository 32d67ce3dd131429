/*
 * Creates one player component per sound channel under a "Music" child object and passes play,
 * stop, fade and volume requests on to them. Volumes come from PlayerPrefs settings: an on/off
 * toggle and a 0–100 slider for music, and another pair for effects. Effect channels are then
 * scaled by voiceRate, and background music by bgRate. Update drives the background playlist.
 * Pause and resume mute the channels and restore them from the saved settings. The object also
 * owns one AudioListener and can move it to another GameObject.
 */
using UnityEngine;
using UnityEngine.Events;
using LuaInterface;
namespace QuadeNo.Managers
{
    /// <summary>
    /// One tracked tip sound. TipMusic fills in source, name and level; level is a 1-based index
    /// into voiceRate.
    /// </summary>
    public class MusicInfo
    {
        public AudioSource source;
        public int level;
        public bool isLoop;
        public string name;
        public bool isRemove = true;
    }

    public class MusicManager : Manager<MusicManager>
    {
        /// <summary>
        /// Volume multipliers for each level, read as voiceRate[level - 1], so levels must be 1 to
        /// 5; level 4 gives 0.65.
        /// </summary>
        public static float[] voiceRate = new float[] { 1, 0.4f, 0.7f, 0.65f, 0.4f };//主界面音效
        public static float bgRate = 0.7f;//背景音乐播放比例


        GameObject child;
        AudioListener listener;
        TipMusic tipMusic;
        BgMusic bgMusic;
        UnLoadMusic unLoadMusic;
        PlayerMusic playerMusic;
        GuideMusic guideMusic;
        StepMusic stepMusic;
        UIPlayerMusic uiPlayerMuisc;
        const string headpath = "ArtAssets/Music/";
        /// <summary>
        /// Every other method uses the fields built here, so none of them may run before Awake. The
        /// listener goes on the "Music" child.
        /// </summary>
        void Awake()
        {

            child = new GameObject("Music");
            child.transform.SetParent(transform);
            GameObject gd = new GameObject("TipMusic");
            gd.transform.SetParent(child.transform);
            tipMusic = gd.AddComponent<TipMusic>();

            GameObject bgtip = new GameObject("BgMusic");
            bgtip.transform.SetParent(child.transform);
            bgMusic = bgtip.AddComponent<BgMusic>();


            GameObject unbgtip = new GameObject("UnLoadMusic");
            unbgtip.transform.SetParent(child.transform);
            unLoadMusic = unbgtip.AddComponent<UnLoadMusic>();

            GameObject playertip = new GameObject("PlayerMusic");
            playertip.transform.SetParent(child.transform);
            playerMusic = playertip.AddComponent<PlayerMusic>();

            GameObject guidetip = new GameObject("GuideMusic");
            guidetip.transform.SetParent(child.transform);
            guideMusic = guidetip.AddComponent<GuideMusic>();

            GameObject steptip = new GameObject("StepMusic");
            steptip.transform.SetParent(child.transform);
            stepMusic = steptip.AddComponent<StepMusic>();
            GameObject uiTip = new GameObject("UIPlayerMuisc");
            uiTip.transform.SetParent(child.transform);
            uiPlayerMuisc = uiTip.AddComponent<UIPlayerMusic>();

            GetListener();

        }


        #region ui主播放
        public void PlayUIMusic(string name)
        {
            // Adds the ui/ folder prefix and plays the sound as a level-4 tip, so the effect
            // volume is scaled by voiceRate[3], 0.65.
            name = "ui/" + name;
            PlayTipMusic(name, 4);
        }
        #endregion

        #region 引导主播放
        public void PlayPlayerTipMusic(string name, UnityAction<AudioSource> onComplete)
        {
            float volume = GetTipMusicVolume();
            // Scales the effect volume by voiceRate[4], 0.4. PlayPlayerTipMusic2 passes its own
            // volume unchanged and ignores the settings.
            stepMusic.PlayMusicAysnc(name, volume * voiceRate[4], onComplete);
        }
        public void PlayPlayerTipMusic2(string name, UnityAction<AudioSource> onComplete, float volume = 1)
        {
            stepMusic.PlayMusicAysnc(name, volume, onComplete);
        }
        #endregion

        #region ui主播放
        public void PlayUIPlayerMusic(string name)
        {
            float volume = GetTipMusicVolume();
            // voiceRate[0] is 1, so UI voice lines play at the full effect volume.
            uiPlayerMuisc.PlayMusic(name, volume * voiceRate[0]);
        }
        #endregion

        #region 地图音效播放

        public void PlayUnloadMusic(string name, bool isloop, float volume, UnityAction<AudioSource> onComplete)
        {
            PlayUnloadMusic(name, isloop, volume, 0, onComplete);
        }
        public void PlayUnloadMusic(string name, bool isloop, float volume)
        {
            PlayUnloadMusic(name, isloop, volume, 0, null);
        }


        /// <summary>
        /// The shorter overloads pass 0 for isAroundMusic; the three-argument form also passes no
        /// callback.
        /// </summary>
        public void PlayUnloadMusic(string name, bool isloop, float volume, int isAroundMusic, UnityAction<AudioSource> onComplete)
        {
            unLoadMusic.PlayMusicAsync(name, isloop, volume, isAroundMusic, onComplete);
        }

        public AudioSource GetUnloadMusic(string name)
        {
            return unLoadMusic.GetAudioSource(name);
        }

        public void RemoveUnloadMusic(string name)
        {
            unLoadMusic.RemoveMusic(name);
        }
        #endregion
        #region 技能音效播放
        public void PlayTipMusic(string name, int level)
        {
            PlayTipMusic(name, false, level);
        }
        public void PlayTipMusic(string name, bool isloop = false, int level = 1)
        {
            PlayTipMusic(name, isloop, level, 0);
        }
        public void PlayTipMusic(string name, bool isloop = false, int level = 1, int isAroundMusic = 0)
        {
            // The effect volume is passed unscaled; TipMusic applies the level multiplier once the
            // clip is playing.
            float volume = GetTipMusicVolume();
            tipMusic.PlayMusicAsync(name, isloop, volume, level, isAroundMusic, null);
        }
        public void PlaySpeTipMusic(string name, bool isloop, int level, int isAroundMusic, UnityAction<AudioSource> onComplete)
        {
            float volume = GetTipMusicVolume();
            tipMusic.PlayMusicAsync(name, isloop, volume, level, isAroundMusic, onComplete);
        }


        public void RemoveTipMusic(string name)
        {
            tipMusic.StopMusic(name);
        }

        public void GetAudioClip(string name, UnityAction<AudioClip> onComplete)
        {
            tipMusic.GetAudioClip(name, onComplete);
        }

        public void SetTipVolume(float num)
        {
            tipMusic.SetVolume(num);
        }

        public void CleanAllTipMusic()
        {
            tipMusic.DisposeAllMusic();
        }

        public void StopAllTipMusic()
        {
            tipMusic.StopAll();
        }



        public AudioClip PlayTipVolumeTween(string name, float endValue)
        {
            return PlayTipVolumeTween(name, endValue, 1);
        }
        public AudioClip PlayTipVolumeTween(string name, float endValue, int time)
        {
            // Fades tracked tip sounds and returns the clip of the first one whose name is listed,
            // as TipMusic.PlayMusicTween does.
            return
             tipMusic.PlayMusicTween(endValue, time, name);
        }
        public AudioClip PlayTipVolumeTweenAsync(string name, float endValue)
        {
            return PlayTipVolumeTweenAsync(name, endValue, 1);
        }
        public AudioClip PlayTipVolumeTweenAsync(string name, float endValue, int time)
        {
            return
             tipMusic.PlayMusicTween(endValue, time, name);
        }
        #endregion
        #region 听者调整 
        public AudioListener GetListener()
        {
            if (listener == null)
            {
                listener = child.AddComponent<AudioListener>();
            }
            return listener;
        }
        /// <summary>
        /// Removes the current listener, uses the Music child when go is null, and reuses a
        /// listener that go already has instead of adding a second one.
        /// </summary>
        public void SetListener(GameObject go)
        {
            if (listener && listener.gameObject)
            {
                DestroyImmediate(listener);
            }
            else
            {
                // This branch is reached only when the stored listener has already been destroyed,
                // so it just logs.
                Debug.Log("物体已经被销毁");
            }

            if (go == null)
            {
                go = child;
            }
            listener = go.GetComponent<AudioListener>();
            if (listener == null)
            {
                listener = go.AddComponent<AudioListener>();
            }
        }
        #endregion
        #region 清理所有声音
        public void CleanAllMusic()
        {
            CleanAllTipMusic();
            CleanAllBgMusic();
            CleanAllPlayerMusic();
            CleanGuideMusic();
            // Runs last so that assets released by the clean-up calls above can be freed.
            Resources.UnloadUnusedAssets();
        }
        /// <summary>
        /// Only sets volumes to zero; sources keep playing until the Set methods or a resume
        /// restore the volume.
        /// </summary>
        public void CloseAllMusic()
        {
            SetTipVolume(0);
            SetBgVolume(0);
            SetPlayerVolume(0);
            SetGuideMusicVolume(0);
            unLoadMusic.SetVolume(0);
        }
        #endregion

        #region 一些常用的声音操作
        public void PlayVolumeTween(AudioSource source, float endValue, float time)
        {
            // This tween is not stored, so StopTween and SetBgVolume cannot cancel it.
            DG.Tweening.DOTween.To(() => source.volume, x => source.volume = x, endValue, time);
        }
        #endregion

        #region 播放背景音乐
        public void PlayBgMusic(string name, float volume)
        {
            try
            {
                bgMusic.PlayMusic(name, volume);
            }
            catch
            {
                Debug.Log("musicManager有问题");
            }
        }
        public void PlayBgMusicAysnc(string name, float volume, UnityAction<UnityEngine.Object> onComplete = null)
        {
            try
            {
                bgMusic.PlayMusicAsync(name, volume, onComplete);
            }
            catch
            {
                Debug.Log("musicManager有问题");
            }
        }
        public void PlayBgMusicByself(string name, bool isloop, UnityAction<AudioSource> onComplete)
        {
            float volume = GetBgMusicVolume();
            bgMusic.PlayBgMusicBySelf(name, isloop, volume, 0, onComplete);
        }

        public void StopBgMusic(string name)
        {
            bgMusic.StopBgMusic(name);
        }

        public void StopTween()
        {
            bgMusic.StopTween();
        }

        public void PlayMusicTween(float endValue)
        {
            // A fade with no time given lasts 20 seconds.
            PlayMusicTween(endValue, 20);
        }
        public void PlayMusicTween(float endValue, float time)
        {
            bgMusic.PlayMusicTween(endValue, time);
        }
        public void SetBgVolume(float num)
        {
            bgMusic.SetVolume(num);
        }

        public void CleanAllBgMusic()
        {
            bgMusic.DisposeAllMusic();
            bgMusic.StopAll();
            // Replaces the playlist with a single empty entry, so UpdateData finds nothing to
            // play.
            PlayBgMusic(string.Empty, 0);
        }

        public void PlayBgVolumeTween(float endValue, float time)
        {
            bgMusic.PlayMusicTween(endValue, time);
            // Map sounds fade together with the background music, to the same end value.
            unLoadMusic.PlayMusicTween(endValue, time);
        }

        #endregion


        #region 播放主角技能音乐
        public void PlayPlayerMusic(string name)
        {
            float volume = GetTipMusicVolume();
            playerMusic.PlayMusic(name, volume);
        }
        public void PlayPlayerMusicAsync(string name, LuaFunction onComplete = null)
        {
            float volume = GetTipMusicVolume();
            // The Lua callback is wrapped so it is called through LuaManager with the loaded
            // object as its only argument; with no callback, null is passed on.
            UnityAction<UnityEngine.Object> onCom = null;
            if (onComplete != null)
            {
                onCom = (v) =>
                {
                    LuaManager.Instance.CallFunction(onComplete, new object[] { v });
                };
            }
            playerMusic.PlayMusicAsync(name, volume, onCom);
        }
        public void StopPlayerMusic()
        {
            playerMusic.StopAll();
        }
        public void StopPlayerMusic(string name)
        {
            // The name is ignored; the single player source is stopped.
            playerMusic.StopAll();
        }
        public void CleanAllPlayerMusic()
        {
            playerMusic.GetGuideMusic().clip = null;
            playerMusic.StopAll();

        }
        public void SetPlayerVolume(float volume)
        {
            playerMusic.SetVolume(volume);
        }
        #endregion

        #region 播放引导音乐
        public void PlayGuideMusic(string name, UnityAction<AudioSource> onComplete)
        {
            float volume = GetTipMusicVolume();
            guideMusic.PlayMusic(name, volume, onComplete);
        }
        public void SetGuideMusicVolume(float volume)
        {
            guideMusic.GetGuideMusic().volume = volume;
        }

        public void CleanGuideMusic()
        {
            // Acts only when a clip is set, so an idle source is left as it is.
            if (guideMusic.GetGuideMusic().clip)
            {
                guideMusic.GetGuideMusic().Stop();
                guideMusic.GetGuideMusic().clip = null;
            }
        }

        #endregion

        void OnApplicationPause(bool pause)
        {
            // Pausing mutes only the tip and background channels. Resuming restores each channel
            // from the saved settings, and map sounds take the background volume.
            if (pause)
            {
                SetTipVolume(0f);
                SetBgVolume(0f);
            }
            else
            {
                float volume = GetTipMusicVolume();
                SetTipVolume(volume);
                SetPlayerVolume(volume);
                SetGuideMusicVolume(volume);
                volume = GetBgMusicVolume();
                SetBgVolume(volume);
                unLoadMusic.SetVolume(volume);
            }
        }
        void Update()
        {
            // Calling UpdateData every frame is what moves the background playlist to its next
            // track.
            bgMusic.UpdateData();
        }
        float GetBgMusicVolume()
        {
            float volume = 0;
            // Background volume is non-zero only when the toggle is 1; a slider of 80 gives 0.7 *
            // 80 / 100 = 0.56.
            if (PlayerPrefs.GetInt("SettingUI_music") == 1)
            {
                volume = bgRate * PlayerPrefs.GetInt("SettingUI_musicNum") / 100f;
            }
            return volume;
        }
        float GetTipMusicVolume()
        {
            float volume = 0;
            if (PlayerPrefs.GetInt("SettingUI_musicEff") == 1)
            {
                // A slider of 50 gives 0.5 when the effect toggle is 1; any other toggle value
                // gives 0.
                volume = PlayerPrefs.GetInt("SettingUI_musicEffNum") / 100f;
            }
            return volume;
        }
    }
}
