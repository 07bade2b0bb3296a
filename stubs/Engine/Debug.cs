// Stand-in for the game engine's logging (UnityEngine.Debug): writes to the console.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Prints to the process console with its own prefixes, unlike Unity, which logs to its Console
    /// window and log file.
    /// </summary>
    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); Application.CallLogCallback(message, LogType.Log); }
        public static void LogWarning(object message) { Console.WriteLine("[warning] " + message); Application.CallLogCallback(message, LogType.Warning); }
        public static void LogError(object message) { Console.Error.WriteLine("[error] " + message); Application.CallLogCallback(message, LogType.Error); }
        public static void LogException(Exception e) { Console.Error.WriteLine("[exception] " + e); Application.CallLogCallback(e, LogType.Exception); }
    }
}
