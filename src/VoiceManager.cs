/*
 * Wraps one GCloud voice engine behind a lazily created singleton that persists across scenes.
 * loginSdk must run first: it fetches and initialises the engine, sets the record and download
 * paths in the temporary cache, and subscribes the three completion handlers once. Update calls
 * Poll on the engine every frame while it exists. A finished upload reports to the hold callback,
 * and a finished download plays the file at the download path. Failures go through OnErr to the
 * optional error callback.
 */
using System;
using UnityEngine;
using gcloud_voice;
using UnityEngine.Events;
using UnityEngine.Networking;
using DG.Tweening;
using QuadeNo;

/// <summary>
/// Voice messages through the GCloud voice engine: a recording is uploaded and handed to the hold
/// callback as a VoiceItem with its file id; a file id is downloaded and played.
/// </summary>
public class VoiceManager : MonoBehaviour
{
    /// <summary>
    /// Null until loginSdk runs; Update and OnApplicationPause check for that, but the record,
    /// play, download and volume methods use it directly, so loginSdk has to run before them.
    /// </summary>
    private IGCloudVoice _engine;

    private string _recordPath;
    private string _downloadPath;
    private string _fileId;
    /// <summary>
    /// Stops repeated loginSdk calls from attaching the same handlers again, which would fire each
    /// completion callback more than once.
    /// </summary>
    private bool _isAddListened = false;

    private UnityAction<VoiceItem> _holdFunc;
    private UnityAction _onPlayComplete;
    private UnityAction<IGCloudVoice.GCloudVoiceCompleteCode> _onErrFunc;

    public class VoiceItem
    {
        /// <summary>
        /// Length in seconds, as the engine reports it for the uploaded file.
        /// </summary>
        public float second;
        public string content;
        //录音文件id，存储在腾讯服务器上
        public string fid;
    }

    #region Single

    private static VoiceManager _instance;

    /// <summary>
    /// Creates the GameObject on the first call and keeps it across scene loads; later calls return
    /// the same component.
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
        _engine = GCloudVoice.GetEngine();
        _engine.SetAppInfo(appId, key, playerId);
        _engine.Init();
        _recordPath = Application.temporaryCachePath + "/voice_record.dat";
        _downloadPath = Application.temporaryCachePath + "/voice_download.dat";
        if (!_isAddListened)
        {
            _engine.OnUploadFileComplete += OnUploadFileComplete;
            _engine.OnDownloadFileComplete += OnDownloadFileComplete;
            _engine.OnPlayFileComplete += OnPlayFileComplete;
            _isAddListened = true;
        }
    }

    void Update()
    {
        if (_engine != null)
        {
            _engine.Poll();
        }
    }

    /// <summary>
    /// Only a Succeed code builds an item. Any other code goes to OnErr and the hold callback is
    /// not called. The duration is read from the local file path the engine passes back.
    /// </summary>
    void OnUploadFileComplete(IGCloudVoice.GCloudVoiceCompleteCode code, string filePath, string fileID)
    {
        if (code != IGCloudVoice.GCloudVoiceCompleteCode.Succeed)
        {
            OnErr(code);
            return;
        }
        _fileId = fileID;
        VoiceItem item = new VoiceItem();
        item.second = _engine.GetFileSeconds(filePath);
        item.content = string.Empty;
        item.fid = fileID;
        if (_holdFunc != null)
        {
            _holdFunc(item);
        }
    }

    /// <summary>
    /// A successful download starts playback at once; PlayVoice reads _downloadPath, the same path
    /// DownVoice asked the engine to write to.
    /// </summary>
    void OnDownloadFileComplete(IGCloudVoice.GCloudVoiceCompleteCode code, string filePath, string fileID)
    {
        if (code != IGCloudVoice.GCloudVoiceCompleteCode.Succeed)
        {
            OnErr(code);
            return;
        }
        PlayVoice();
    }

    /// <summary>
    /// Fires the play-complete callback whatever completion code arrives.
    /// </summary>
    void OnPlayFileComplete(IGCloudVoice.GCloudVoiceCompleteCode code, string filePath)
    {
        if (_onPlayComplete != null)
        {
            _onPlayComplete();
        }
    }

    void OnErr(IGCloudVoice.GCloudVoiceCompleteCode code)
    {
        Debug.Log("VoiceManager error: " + code);
        if (_onErrFunc != null)
        {
            _onErrFunc(code);
        }
    }

    //语音转文字回调
    public void SetHold(UnityAction<VoiceItem> func)
    {
        _holdFunc = func;
    }

    public void SetErrHold(UnityAction<IGCloudVoice.GCloudVoiceCompleteCode> func)
    {
        _onErrFunc = func;
    }

    public void SetPlayComplete(UnityAction onPlayComplete)
    {
        _onPlayComplete = onPlayComplete;
    }
    #region 录音与播放
    /// <summary>
    /// 开始录制
    /// </summary>
    public void StartRecord()
    {
        // A non-zero return from StartRecording counts as failure and is reported as RecordFailed,
        // because no completion event follows it.
        if (_engine.StartRecording(_recordPath) != 0)
        {
            OnErr(IGCloudVoice.GCloudVoiceCompleteCode.RecordFailed);
        }
    }

    public void SetMaxMessageLength(int time)
    {
        _engine.SetMaxMessageLength(time);
    }

    /// <summary>
    /// 结束录制
    /// </summary>
    public void StopRecord(bool isUpload)
    {
        // Uploads only when StopRecording returns 0 and isUpload is true; the result then arrives
        // through OnUploadFileComplete.
        if (_engine.StopRecording() == 0 && isUpload)
        {
            _engine.UploadRecordedFile(_recordPath, 60000);
        }
    }

    public void PlayVoice()
    {
        // Plays whatever file is at the download path, which is the last downloaded message.
        if (_engine.PlayRecordedFile(_downloadPath) != 0)
        {
            OnErr(IGCloudVoice.GCloudVoiceCompleteCode.PlayFailed);
        }
    }

    public void StopVoice()
    {
        _engine.StopPlayFile();
    }

    //下载文件
    public void DownVoice(string fileId)
    {
        // The result arrives through OnDownloadFileComplete, which plays the file on success.
        _engine.DownloadRecordedFile(fileId, _downloadPath, 60000);
    }


    #endregion

    /// <summary>
    /// Unity calls this on pause and resume, and the engine is paused or resumed to match; before
    /// loginSdk it does nothing.
    /// </summary>
    public void OnApplicationPause(bool pauseStatus)
    {
        if (_engine == null)
        {
            return;
        }
        if (pauseStatus)
        {
            _engine.Pause();
        }
        else
        {
            _engine.Resume();
        }
    }

    public void SetMicVolume(int vol)
    {
        _engine.SetMicVolume(vol);
    }

    public void SetSpeakerVolume(int vol)
    {
        _engine.SetSpeakerVolume(vol);
    }
}
