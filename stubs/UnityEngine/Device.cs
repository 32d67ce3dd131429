// Stand-in for the Unity engine's device services: Microphone (no sound is taken in: a recording is a blank clip
// whose recorded position runs with the frame clock) and Handheld (nothing is shown: a movie ends at once).
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Microphone
    {
        class Recording { public AudioClip clip; public bool loop; public float start; }
        static readonly Dictionary<string, Recording> s_Recordings = new Dictionary<string, Recording>();

        public static string[] devices { get { return new[] { "Microphone" }; } }

        public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
        {
            var clip = AudioClip.Create("Microphone", lengthSec * frequency, 1, frequency, false);
            s_Recordings[deviceName ?? ""] = new Recording { clip = clip, loop = loop, start = Time.unscaledTime };
            return clip;
        }
        public static void End(string deviceName) { s_Recordings.Remove(deviceName ?? ""); }
        public static bool IsRecording(string deviceName)
        {
            Recording r;
            return s_Recordings.TryGetValue(deviceName ?? "", out r) && (r.loop || Elapsed(r) < r.clip.samples);
        }
        /// <summary>The sample the recording has reached (0 when not recording).</summary>
        public static int GetPosition(string deviceName)
        {
            Recording r;
            if (!s_Recordings.TryGetValue(deviceName ?? "", out r)) return 0;
            int at = Elapsed(r);
            return r.loop ? at % r.clip.samples : Mathf.Min(at, r.clip.samples);
        }
        static int Elapsed(Recording r) { return (int)((Time.unscaledTime - r.start) * r.clip.frequency); }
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
