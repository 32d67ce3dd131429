using System;
using UnityEngine;
using gcloud_voice;
using UnityEngine.Events;
using UnityEngine.Networking;
using DG.Tweening;
using QuadeNo;

/// <summary>
/// Voice service whose methods are all empty bodies, so every call, setter and callback
/// registration has no effect.
/// </summary>
public class VoiceManager : MonoBehaviour
{
    private IGCloudVoice _engine;

    private string _recordPath;
    private string _downloadPath;
    private string _fileId;
    private bool _isAddListened = false;

    private UnityAction<VoiceItem> _holdFunc;
    private UnityAction _onPlayComplete;
    private UnityAction<IGCloudVoice.GCloudVoiceCompleteCode> _onErrFunc;

    /// <summary>
    /// Result of one recording: its length in seconds, its text and the id of the stored file.
    /// </summary>
    public class VoiceItem
    {
        public float second;
        public string content;
        //录音文件id，存储在腾讯服务器上
        public string fid;
    }

    #region Single

    private static VoiceManager _instance;

    /// <summary>
    /// Lazily creates the singleton on a new persistent GameObject, so it survives scene loads. Any
    /// copy added in a scene is never assigned here.
    /// </summary>
    public static VoiceManager GetInstance()
    {
        if (_instance == null)
        {
            GameObject go = new GameObject();
            go.name = "VoiceManager";
            DontDestroyOnLoad(go);
            _instance = go.AddComponent<VoiceManager>();
        }
        return _instance;
    }

    #endregion
    

    /// <summary>
    /// Sdk登录
    /// </summary>
    public void loginSdk(string playerId, string appId, string key)
    {
    }

    void Update()
    {
    }

    //语音转文字回调
    public void SetHold(UnityAction<VoiceItem> func)
    {
    }

    public void SetErrHold(UnityAction<IGCloudVoice.GCloudVoiceCompleteCode> func)
    {
    }

    public void SetPlayComplete(UnityAction onPlayComplete)
    {
    }
    #region 录音与播放
    /// <summary>
    /// 开始录制
    /// </summary>
    public void StartRecord()
    {
    }

    public void SetMaxMessageLength(int time)
    {
    }

    /// <summary>
    /// 结束录制
    /// </summary>
    public void StopRecord(bool isUpload)
    {
    }

    public void PlayVoice()
    {
    }

    public void StopVoice()
    {
    }

    //下载文件
    public void DownVoice(string fileId)
    {
    }


    #endregion

    public void OnApplicationPause(bool pauseStatus)
    {
    }

    public void SetMicVolume(int vol)
    {
    }

    public void SetSpeakerVolume(int vol)
    {
    }
}
