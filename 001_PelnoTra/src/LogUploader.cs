using Common;
using UnityEngine;

/// <summary>
/// Keeps the engine's errors and exceptions, with their stack traces, in the log file that is
/// sent with a log report.
/// </summary>
public static class LogUploader
{
    public static void Init()
    {
        Application.logMessageReceived -= LogHandler;
        Application.logMessageReceived += LogHandler;
    }

    public static void LogHandler(string condition, string stackTrace, LogType type)
    {
        if (type == LogType.Error || type == LogType.Exception || type == LogType.Assert)
        {
            ULogFile.sharedInstance.LogErrorEx("LogUploader", type + ": " + condition + "\n" + stackTrace);
        }
    }
}
