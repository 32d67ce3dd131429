using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Networking;
using DG.Tweening;
using QuadeNo;
/// <summary>
/// Second voice service with the same public shape as VoiceManager, but its error callback takes an
/// int code instead of a completion code.
/// </summary>
public class VoiceManagerYY : MonoBehaviour
{
    private string recordPath = string.Empty;
    private string recordUrlPath = string.Empty;
    private string filePath = string.Empty;
    private UnityAction<VoiceItem> _holdFunc;
    private UnityAction _onPlayComplete;
    /// <summary>
    /// These public callback fields can be assigned directly, outside the setters, which are all
    /// empty.
    /// </summary>
    public UnityAction<int> onVolumeFunc;
    public UnityAction<int> onErrFunc;
    /// <summary>
    /// This VoiceItem is a separate nested type, so it does not convert to VoiceManager.VoiceItem.
    /// </summary>
    public class VoiceItem
    {
        public float second;
        public string content;
        //录音文件id，存储在腾讯服务器上
        public string fid;
    }

    #region Single

    private static VoiceManagerYY _instance;

    /// <summary>
    /// Lazily creates the singleton on a persistent GameObject also named "VoiceManager", so the
    /// two voice services look alike in the hierarchy.
    /// </summary>
    public static VoiceManagerYY GetInstance()
    {
        if (_instance == null)
        {
            GameObject go = new GameObject();
            go.name = "VoiceManager";
            DontDestroyOnLoad(go);
            _instance = go.AddComponent<VoiceManagerYY>();
        }
        return _instance;
    }

    #endregion

    /// <summary>
    /// 初始化Sdk
    /// </summary>
    public void initSdk()
    {
        
        
    }

    public void ImRecordVolume(object data)
    {
      
    }

    /// <summary>
    /// youmeLogout
    /// </summary>
    public void logout()
    {
      
    }

    public void loginSdk(string playerId, string appId, string key)
    {

    }

    //语音转文字回调
    public void SetHold(UnityAction<VoiceItem> func)
    {
    }

    public void SetErrHold(UnityAction<int> func)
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
    public void DownVoice(string url)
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
