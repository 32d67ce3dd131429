// Stand-in for the Unity engine's profiler switch (UnityEngine.Profiling.Profiler): nothing is measured; the
// settings are kept as set.
namespace UnityEngine.Profiling
{
    public static class Profiler
    {
        public static bool enabled { get; set; }
        public static string logFile { get; set; } = "";
    }
}
