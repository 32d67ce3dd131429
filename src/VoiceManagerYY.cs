/*
 * Singleton component. initSdk must run before playback, because it creates the AudioSource and
 * sets the cache paths, and loginSdk must run before uploading, because it stores the uid sent
 * with each voice. StartRecord starts a microphone clip. While recording, Update reports the peak
 * volume every frame, and when the microphone stops at the length limit it stops recording and
 * uploads. StopRecord encodes the captured samples as 16-bit mono WAVE, writes them to the cache
 * and sends them through NetPhpManager, and OnUpload turns the reply into a VoiceItem. DownVoice
 * saves the fetched bytes to the play path and PlayVoice decodes them into a clip; Update raises
 * play-complete when the source stops.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Networking;
using DG.Tweening;
using QuadeNo;
using QuadeNo.Managers;
/// <summary>
/// Second voice service with the same public shape as VoiceManager, but its error callback takes an
/// int code instead of a completion code. It records with the microphone into a WAVE file, uploads it
/// to the voice PHP service and downloads a voice by the id the service gave, playing it through an
/// AudioSource.
/// </summary>
public class VoiceManagerYY : MonoBehaviour
{
    private string recordPath = string.Empty;
    private string recordUrlPath = string.Empty;
    private string filePath = string.Empty;
    private UnityAction<VoiceItem> _holdFunc;
    private UnityAction _onPlayComplete;
    public UnityAction<int> onVolumeFunc;
    public UnityAction<int> onErrFunc;
    // 录音采样率
    private const int Frequency = 8000;
    // php返回成功
    private const int CodeSucceed = 1000;
    // 下载失败
    private const int ErrDownload = -1;
    private string playerId;
    /// <summary>
    /// Length limit in seconds passed to Microphone.Start; SetMaxMessageLength changes it only for
    /// later recordings.
    /// </summary>
    private int maxSeconds = 60;
    /// <summary>
    /// Scales the 0–1 sample peak into the number given to the volume callback; at 100, a peak of
    /// 0.4 reports 40.
    /// </summary>
    private int micVolume = 100;
    private AudioClip recordClip;
    private AudioSource audioSource;
    /// <summary>
    /// True from PlayVoice until Update sees the source stop or StopVoice clears it. Only the
    /// Update path fires play-complete, so a stop through StopVoice raises no callback.
    /// </summary>
    private bool playing;
    public class VoiceItem
    {
        public float second;
        public string content;
        //录音文件id，存储在腾讯服务器上
        public string fid;
    }

    #region Single

    private static VoiceManagerYY _instance;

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
        recordPath = Application.temporaryCachePath + "/voice_record.wav";
        filePath = Application.temporaryCachePath + "/voice_play.wav";
        if (audioSource == null)
        {
            audioSource = gameObject.AddComponent<AudioSource>();
        }
    }

    public void ImRecordVolume(object data)
    {
        if (onVolumeFunc != null)
        {
            onVolumeFunc(Convert.ToInt32(data));
        }
    }

    /// <summary>
    /// youmeLogout
    /// </summary>
    public void logout()
    {
        StopRecord(false);
        StopVoice();
        playerId = null;
    }

    public void loginSdk(string playerId, string appId, string key)
    {
        this.playerId = playerId;
    }

    void Update()
    {
        if (recordClip != null)
        {
            // 录音音量
            int pos = Microphone.GetPosition(null);
            // Reads up to 256 samples ending at the microphone write position. At position 100,
            // only 100 samples are read from offset 0; at position 0 the array is empty and the
            // peak stays 0.
            float[] samples = new float[Math.Min(pos, 256)];
            recordClip.GetData(samples, pos - samples.Length);
            float peak = 0f;
            for (int i = 0; i < samples.Length; i++)
            {
                peak = Math.Max(peak, Math.Abs(samples[i]));
            }
            ImRecordVolume((int)(peak * micVolume));
            // 到达最大时长
            if (!Microphone.IsRecording(null))
            {
                // Microphone.Start was called without looping, so the device stops by itself after
                // maxSeconds, and the clip is then uploaded as if the user had stopped it.
                StopRecord(true);
            }
        }
        if (playing && !audioSource.isPlaying)
        {
            playing = false;
            if (_onPlayComplete != null)
            {
                _onPlayComplete();
            }
        }
    }

    void OnErr(int code)
    {
        Debug.Log("VoiceManagerYY error: " + code);
        if (onErrFunc != null)
        {
            onErrFunc(code);
        }
    }

    //语音转文字回调
    public void SetHold(UnityAction<VoiceItem> func)
    {
        _holdFunc = func;
    }

    public void SetErrHold(UnityAction<int> func)
    {
        onErrFunc = func;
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
        StopVoice();
        recordClip = Microphone.Start(null, false, maxSeconds, Frequency);
    }

    public void SetMaxMessageLength(int time)
    {
        maxSeconds = time;
    }

    /// <summary>
    /// 结束录制
    /// </summary>
    public void StopRecord(bool isUpload)
    {
        if (recordClip == null)
        {
            return;
        }
        // The write position, read before Microphone.End, is the number of captured samples; for
        // example, 24000 samples at 8000 Hz gives a 3-second voice.
        int samples = Microphone.GetPosition(null);
        Microphone.End(null);
        AudioClip clip = recordClip;
        // Clearing recordClip before any upload work ends Update's volume and length checks and
        // makes a second StopRecord call return at once.
        recordClip = null;
        if (!isUpload)
        {
            return;
        }
        float second = (float)samples / Frequency;
        byte[] bytes = EncodeWav(clip, samples);
        File.WriteAllBytes(recordPath, bytes);
        Hashtable param = new Hashtable();
        param["uid"] = playerId;
        param["second"] = second;
        // The duration is captured in the lambda for OnUpload; the same WAVE bytes go both to the
        // file and to the request.
        Manager<NetPhpManager>.Instance.SendVoice(param, (string data) => OnUpload(data, second), bytes);
    }

    void OnUpload(string data, float second)
    {
        Hashtable res = data.hashtableFromJson();
        // A null parse result gives code 0, which is not CodeSucceed and is reported as an error;
        // otherwise the server's own code is passed to the error callback.
        int code = res != null ? Convert.ToInt32(res["code"]) : 0;
        if (code != CodeSucceed)
        {
            OnErr(code);
            return;
        }
        // On success the id is read from data.fid in the JSON reply.
        recordUrlPath = (string)((Hashtable)res["data"])["fid"];
        VoiceItem item = new VoiceItem();
        item.second = second;
        item.content = string.Empty;
        item.fid = recordUrlPath;
        if (_holdFunc != null)
        {
            _holdFunc(item);
        }
    }

    public void PlayVoice()
    {
        // With no downloaded file, nothing plays and no callback fires.
        if (!File.Exists(filePath))
        {
            return;
        }
        audioSource.clip = DecodeWav(File.ReadAllBytes(filePath));
        audioSource.Play();
        playing = true;
    }

    public void StopVoice()
    {
        playing = false;
        if (audioSource != null)
        {
            audioSource.Stop();
        }
    }

    //下载文件
    public void DownVoice(string url)
    {
        Hashtable param = new Hashtable();
        param["fid"] = url;
        Manager<NetPhpManager>.Instance.DownLoadVoice(param, OnDownload);
    }

    void OnDownload(byte[] bytes)
    {
        // Null is the only download failure handled, and it is reported as ErrDownload; otherwise
        // the bytes overwrite the play file and playback starts.
        if (bytes == null)
        {
            OnErr(ErrDownload);
            return;
        }
        File.WriteAllBytes(filePath, bytes);
        PlayVoice();
    }

    // 16位单声道wav
    static byte[] EncodeWav(AudioClip clip, int samples)
    {
        float[] data = new float[samples];
        clip.GetData(data, 0);
        using (MemoryStream ms = new MemoryStream())
        {
            BinaryWriter w = new BinaryWriter(ms);
            w.Write(Encoding.ASCII.GetBytes("RIFF"));
            // The RIFF size is the 36 header bytes after this field plus 2 bytes per sample; 8000
            // samples give 16036.
            w.Write(36 + samples * 2);
            w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            w.Write(16);
            // Then come: PCM format 1, one channel, the sample rate, a byte rate of twice the
            // rate, a block align of 2 and 16 bits per sample.
            w.Write((short)1);
            w.Write((short)1);
            w.Write(clip.frequency);
            w.Write(clip.frequency * 2);
            w.Write((short)2);
            w.Write((short)16);
            w.Write(Encoding.ASCII.GetBytes("data"));
            w.Write(samples * 2);
            for (int i = 0; i < samples; i++)
            {
                // Samples are clamped to [-1, 1] and scaled to 16 bits, so 0.5 becomes 16383.
                w.Write((short)(Mathf.Clamp(data[i], -1f, 1f) * short.MaxValue));
            }
            w.Flush();
            return ms.ToArray();
        }
    }

    static AudioClip DecodeWav(byte[] bytes)
    {
        // Relies on the 44-byte header that EncodeWav writes: the sample rate is at byte 24, and
        // mono 16-bit samples start at byte 44.
        int frequency = BitConverter.ToInt32(bytes, 24);
        // For example, a 16044-byte file holds 8000 samples.
        int samples = (bytes.Length - 44) / 2;
        float[] data = new float[samples];
        for (int i = 0; i < samples; i++)
        {
            // Dividing by 32767 turns 16383 back into about 0.5.
            data[i] = BitConverter.ToInt16(bytes, 44 + i * 2) / (float)short.MaxValue;
        }
        AudioClip clip = AudioClip.Create("voice", samples, 1, frequency, false);
        clip.SetData(data, 0);
        return clip;
    }


    #endregion

    public void OnApplicationPause(bool pauseStatus)
    {
        // Pausing discards any recording without uploading it and stops playback; resuming does
        // nothing.
        if (pauseStatus)
        {
            StopRecord(false);
            StopVoice();
        }
    }

    public void SetMicVolume(int vol)
    {
        // Used only to scale the reported recording volume in Update.
        micVolume = vol;
    }

    public void SetSpeakerVolume(int vol)
    {
        if (audioSource != null)
        {
            // Maps 0–100 to an AudioSource volume of 0–1; before initSdk there is no source and
            // the value is dropped.
            audioSource.volume = vol / 100f;
        }
    }
}
