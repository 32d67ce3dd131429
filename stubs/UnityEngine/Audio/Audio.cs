// Stand-in for the Unity engine's audio (AudioClip, AudioSource, AudioListener): nothing is heard. A source's
// time advances with the frame clock, and a clip that is not looped stops by itself when its length has passed.
// Volumes and 3D settings are kept as set. A .wav asset is an AudioClip whose length is read from its header;
// the .ogg/.mp3 clips the game names are blank placeholders stored in the same WAVE form.
using System;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
    public enum AudioRolloffMode { Logarithmic = 0, Linear = 1, Custom = 2 }
    public enum AudioDataLoadState { Unloaded = 0, Loading = 1, Loaded = 2, Failed = 3 }

    public partial class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);

        float[] m_Data;
        public int samples { get; private set; }
        public int channels { get; private set; } = 1;
        public int frequency { get; private set; } = 44100;
        public float length { get { return frequency > 0 ? (float)samples / frequency : 0f; } }
        public AudioDataLoadState loadState { get; private set; } = AudioDataLoadState.Loaded;
        public bool LoadAudioData() { loadState = AudioDataLoadState.Loaded; return true; }
        public bool UnloadAudioData() { loadState = AudioDataLoadState.Unloaded; return true; }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return Create(name, lengthSamples, channels, frequency, stream, null, null);
        }
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream, PCMReaderCallback pcmreadercallback)
        {
            return Create(name, lengthSamples, channels, frequency, stream, pcmreadercallback, null);
        }
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream, PCMReaderCallback pcmreadercallback, PCMSetPositionCallback pcmsetpositioncallback)
        {
            var clip = new AudioClip { name = name, samples = lengthSamples, channels = channels, frequency = frequency };
            clip.m_Data = new float[lengthSamples * channels];
            if (pcmsetpositioncallback != null) pcmsetpositioncallback(0);
            // The reader callback is called once, with a buffer for the whole clip, whether or not
            // stream is set, whereas Unity keeps calling it for more data while a streamed clip
            // plays.
            if (pcmreadercallback != null) pcmreadercallback(clip.m_Data);
            return clip;
        }
        public bool GetData(float[] data, int offsetSamples)
        {
            if (m_Data == null) m_Data = new float[samples * channels];
            Array.Copy(m_Data, Math.Min(offsetSamples * channels, m_Data.Length), data, 0, Math.Min(data.Length, Math.Max(0, m_Data.Length - offsetSamples * channels)));
            return true;
        }
        public bool SetData(float[] data, int offsetSamples)
        {
            if (m_Data == null) m_Data = new float[samples * channels];
            Array.Copy(data, 0, m_Data, offsetSamples * channels, Math.Min(data.Length, m_Data.Length - offsetSamples * channels));
            return true;
        }

        /// <summary>Reads a RIFF/WAVE file's format and data size; the samples stay silent.</summary>
        internal static AudioClip FromWav(string name, byte[] b)
        {
            if (b.Length < 12 || Encoding.ASCII.GetString(b, 0, 4) != "RIFF" || Encoding.ASCII.GetString(b, 8, 4) != "WAVE")
                throw new FormatException(name + " is not a WAVE file");
            int channels = 1, rate = 44100, bits = 16, dataSize = 0;
            for (int p = 12; p + 8 <= b.Length;)
            {
                string id = Encoding.ASCII.GetString(b, p, 4);
                int size = BitConverter.ToInt32(b, p + 4);
                if (id == "fmt ") { channels = BitConverter.ToInt16(b, p + 10); rate = BitConverter.ToInt32(b, p + 12); bits = BitConverter.ToInt16(b, p + 22); }
                else if (id == "data") { dataSize = size; break; }
                p += 8 + size + (size & 1);
            }
            int frame = Math.Max(1, channels * bits / 8);
            return new AudioClip { name = name, channels = channels, frequency = rate, samples = dataSize / frame };
        }
    }

    public partial class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
        public static bool pause { get; set; }
    }

    public partial class AudioSource : Behaviour
    {
        static readonly List<AudioSource> s_Playing = new List<AudioSource>();
        static AudioSource() { Engine.Updaters += UpdateAll; }

        bool m_Playing, m_Paused;
        float m_OneShotEnd;
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;
        public float spatialBlend { get; set; }
        public AudioRolloffMode rolloffMode { get; set; }
        public float minDistance { get; set; } = 1f;
        public float maxDistance { get; set; } = 500f;
        public int priority { get; set; } = 128;
        public float dopplerLevel { get; set; } = 1f;
        public float spread { get; set; }
        public bool ignoreListenerPause { get; set; }
        public bool ignoreListenerVolume { get; set; }
        public float time { get; set; }
        public bool isPlaying { get { return (m_Playing && !m_Paused) || m_OneShotEnd > Time.unscaledTime; } }

        public void Play()
        {
            if (!isActiveAndEnabled) { Debug.LogWarning("Can not play a disabled audio source"); return; }
            if (clip == null) return;
            m_Playing = true; m_Paused = false; time = 0f;
            if (!s_Playing.Contains(this)) s_Playing.Add(this);
        }
        /// <summary>
        /// The delay is ignored and the clip starts at once, whereas Unity holds the start back by
        /// that many samples.
        /// </summary>
        public void Play(ulong delay) { Play(); }
        public void PlayOneShot(AudioClip oneShot) { PlayOneShot(oneShot, 1f); }
        public void PlayOneShot(AudioClip oneShot, float volumeScale)
        {
            if (oneShot == null || !isActiveAndEnabled) return;
            // The one-shot lasts its clip's length in unscaled seconds whatever the pitch, whereas
            // in Unity pitch changes how long it plays; volumeScale is not used.
            m_OneShotEnd = Mathf.Max(m_OneShotEnd, Time.unscaledTime + oneShot.length);
            if (!s_Playing.Contains(this)) s_Playing.Add(this);
        }
        public void Stop() { m_Playing = false; m_Paused = false; time = 0f; m_OneShotEnd = 0f; }
        public void Pause() { m_Paused = true; }
        public void UnPause() { m_Paused = false; }

        static void UpdateAll()
        {
            foreach (var s in s_Playing.ToArray())
            {
                bool oneShot = s.m_OneShotEnd > Time.unscaledTime;
                if (!s || !s.isActiveAndEnabled) { s.Stop(); s_Playing.Remove(s); continue; }
                if (s.m_Playing && !s.m_Paused && !(AudioListener.pause && !s.ignoreListenerPause))
                {
                    s.time += Time.unscaledDeltaTime * Mathf.Abs(s.pitch);
                    float len = s.clip != null ? s.clip.length : 0f;
                    if (s.time >= len)
                    {
                        if (s.loop && len > 0f) s.time %= len;
                        else { s.m_Playing = false; s.time = 0f; }
                    }
                }
                if (!s.m_Playing && !oneShot) s_Playing.Remove(s);
            }
        }
    }
}
