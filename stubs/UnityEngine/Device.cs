// Stand-in for the Unity engine's device services: Microphone (no sound is taken in: a recording is a blank clip
// whose recorded position runs with the frame clock) and Handheld (nothing is shown: a movie ends at once).
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Microphone
    {
        static readonly Dictionary<string, KeyValuePair<AudioClip, float>> s_Recordings = new Dictionary<string, KeyValuePair<AudioClip, float>>();

        /// <summary>Starts recording into a blank clip of lengthSec (a looped recording is not needed here).</summary>
        public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
        {
            var clip = AudioClip.Create("Microphone", lengthSec * frequency, 1, frequency, false);
            s_Recordings[deviceName ?? ""] = new KeyValuePair<AudioClip, float>(clip, Time.unscaledTime);
            return clip;
        }
        public static void End(string deviceName) { s_Recordings.Remove(deviceName ?? ""); }
        /// <summary>True until End, or until the clip is full.</summary>
        public static bool IsRecording(string deviceName)
        {
            KeyValuePair<AudioClip, float> r;
            return s_Recordings.TryGetValue(deviceName ?? "", out r) && Elapsed(r) < r.Key.samples;
        }
        /// <summary>The sample the recording has reached (0 when not recording).</summary>
        public static int GetPosition(string deviceName)
        {
            KeyValuePair<AudioClip, float> r;
            return s_Recordings.TryGetValue(deviceName ?? "", out r) ? Mathf.Min(Elapsed(r), r.Key.samples) : 0;
        }
        static int Elapsed(KeyValuePair<AudioClip, float> r) { return (int)((Time.unscaledTime - r.Value) * r.Key.frequency); }
    }

    public enum FullScreenMovieControlMode { Full = 0, Minimal = 1, CancelOnInput = 2, Hidden = 3 }
    public enum FullScreenMovieScalingMode { None = 0, AspectFit = 1, AspectFill = 2, Fill = 3 }

    public static class Handheld
    {
        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode)
        {
            Debug.Log("Handheld: movie " + path);
            return true;
        }
    }
}
