// Stand-in for the GCloud voice-message service's client engine (namespace gcloud_voice). There is no voice
// service: recordings are taken with the engine stand-in's Microphone (blank sound) into a WAVE file, "uploaded"
// into a local folder under a new file id, "downloaded" back by that id, and "played" for the file's length on the
// frame clock. As with the real engine, results come back as events raised by Poll() on the caller's thread.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace gcloud_voice
{
    public interface IGCloudVoice
    {
        event Action<GCloudVoiceCompleteCode, string, string> OnUploadFileComplete;   // code, path, file id
        event Action<GCloudVoiceCompleteCode, string, string> OnDownloadFileComplete; // code, path, file id
        event Action<GCloudVoiceCompleteCode, string> OnPlayFileComplete;             // code, path

        int SetAppInfo(string appId, string appKey, string openId);
        int Init();
        int Poll();
        int SetMaxMessageLength(int seconds);
        int StartRecording(string path);
        int StopRecording();
        int UploadRecordedFile(string path, int msTimeout);
        int DownloadRecordedFile(string fileId, string path, int msTimeout);
        int PlayRecordedFile(string path);
        int StopPlayFile();
        float GetFileSeconds(string path);
        int SetMicVolume(int vol);
        int SetSpeakerVolume(int vol);
        int Pause();
        int Resume();

        enum GCloudVoiceCompleteCode { Succeed = 0, NotInit = 1, RecordFailed = 2, UploadFailed = 3, DownloadFailed = 4, PlayFailed = 5 }
    }

    public static class GCloudVoice
    {
        static IGCloudVoice s_Engine;
        public static IGCloudVoice GetEngine() { return s_Engine ?? (s_Engine = new Engine()); }

        class Engine : IGCloudVoice
        {
            const int Frequency = 8000;
            public event Action<IGCloudVoice.GCloudVoiceCompleteCode, string, string> OnUploadFileComplete = delegate { };
            public event Action<IGCloudVoice.GCloudVoiceCompleteCode, string, string> OnDownloadFileComplete = delegate { };
            public event Action<IGCloudVoice.GCloudVoiceCompleteCode, string> OnPlayFileComplete = delegate { };

            readonly Queue<Action> m_Events = new Queue<Action>();
            string m_OpenId, m_RecordPath, m_PlayPath;
            bool m_Init, m_Paused;
            int m_MaxSeconds = 60;
            AudioClip m_Recording;
            float m_PlayLeft;

            static string Store { get { string d = Path.Combine(Application.temporaryCachePath, "gcloud_voice"); Directory.CreateDirectory(d); return d; } }

            /// <summary>
            /// This stub ignores appId and appKey and checks nothing with a service, so Init
            /// succeeds once any openId has been set.
            /// </summary>
            public int SetAppInfo(string appId, string appKey, string openId) { m_OpenId = openId; return 0; }
            public int Init() { m_Init = m_OpenId != null; return m_Init ? 0 : 1; }
            public int SetMaxMessageLength(int seconds) { m_MaxSeconds = seconds; return 0; }
            /// <summary>
            /// Both volume calls are ignored in this stub and only return 0, unlike the real
            /// engine, which changes the microphone or speaker volume.
            /// </summary>
            public int SetMicVolume(int vol) { return 0; }
            public int SetSpeakerVolume(int vol) { return 0; }
            public int Pause() { m_Paused = true; return 0; }
            public int Resume() { m_Paused = false; return 0; }

            public int Poll()
            {
                while (m_Events.Count > 0) m_Events.Dequeue()();
                if (m_PlayPath != null && !m_Paused && (m_PlayLeft -= Time.unscaledDeltaTime) <= 0f)
                {
                    string path = m_PlayPath;
                    m_PlayPath = null;
                    OnPlayFileComplete(IGCloudVoice.GCloudVoiceCompleteCode.Succeed, path);
                }
                return 0;
            }

            public int StartRecording(string path)
            {
                if (!m_Init) return 1;
                m_RecordPath = path;
                m_Recording = Microphone.Start(null, false, m_MaxSeconds, Frequency);
                return 0;
            }

            public int StopRecording()
            {
                if (m_Recording == null) return 2;
                var samples = new float[Microphone.GetPosition(null)];
                Microphone.End(null);
                m_Recording.GetData(samples, 0);
                m_Recording = null;
                using (var w = new BinaryWriter(File.Create(m_RecordPath)))
                {
                    w.Write("RIFF".ToCharArray()); w.Write(36 + samples.Length * 2); w.Write("WAVEfmt ".ToCharArray());
                    w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(Frequency); w.Write(Frequency * 2); w.Write((short)2); w.Write((short)16);
                    w.Write("data".ToCharArray()); w.Write(samples.Length * 2);
                    foreach (float s in samples) w.Write((short)(Mathf.Clamp(s, -1f, 1f) * short.MaxValue));
                }
                return 0;
            }

            /// <summary>
            /// msTimeout is ignored here and in DownloadRecordedFile: the copy happens at once, and
            /// the result event is queued for the next Poll.
            /// </summary>
            public int UploadRecordedFile(string path, int msTimeout)
            {
                if (!m_Init || !File.Exists(path)) { m_Events.Enqueue(() => OnUploadFileComplete(IGCloudVoice.GCloudVoiceCompleteCode.UploadFailed, path, null)); return 3; }
                string fileId = Guid.NewGuid().ToString("N");
                File.Copy(path, Path.Combine(Store, fileId));
                m_Events.Enqueue(() => OnUploadFileComplete(IGCloudVoice.GCloudVoiceCompleteCode.Succeed, path, fileId));
                return 0;
            }

            public int DownloadRecordedFile(string fileId, string path, int msTimeout)
            {
                string stored = Path.Combine(Store, fileId ?? "");
                bool ok = m_Init && !string.IsNullOrEmpty(fileId) && File.Exists(stored);
                if (ok) File.Copy(stored, path, true);
                m_Events.Enqueue(() => OnDownloadFileComplete(ok ? IGCloudVoice.GCloudVoiceCompleteCode.Succeed : IGCloudVoice.GCloudVoiceCompleteCode.DownloadFailed, path, fileId));
                return ok ? 0 : 4;
            }

            public int PlayRecordedFile(string path)
            {
                if (!File.Exists(path)) return 5;
                m_PlayPath = path;
                m_PlayLeft = GetFileSeconds(path);
                return 0;
            }

            public int StopPlayFile() { m_PlayPath = null; return 0; }

            public float GetFileSeconds(string path)
            {
                long bytes = new FileInfo(path).Length;
                return Math.Max(0, bytes - 44) / 2f / Frequency;
            }
        }
    }
}
