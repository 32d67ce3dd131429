// Stand-in for the Tencent Bugly crash-report SDK's BuglyAgent: nothing is sent anywhere; reports and
// logs go to the engine's log.
using System;
using UnityEngine;

public enum LogSeverity
{
    LogInfo,
}

public static class BuglyAgent
{
    public static void ReportException(Exception e, string message)
    {
        Debug.LogError(message + "\n" + e);
    }

    public static void PrintLog(LogSeverity level, string format, params object[] args)
    {
        Debug.Log("[" + level + "] " + (args.Length > 0 ? string.Format(format, args) : format));
    }
}
