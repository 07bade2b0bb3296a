// Stand-in for the game engine's log callback (UnityEngine.Application.logMessageReceived): every
// Debug message is passed to the registered handlers with its stack trace and type.
using System;

namespace UnityEngine
{
    public static partial class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static event LogCallback logMessageReceived;

        internal static void CallLogCallback(object message, LogType type)
        {
            LogCallback handlers = logMessageReceived;
            if (handlers != null)
            {
                Exception e = message as Exception;
                string stackTrace = e != null ? e.StackTrace : Environment.StackTrace;
                handlers(e != null ? e.GetType().Name + ": " + e.Message : Convert.ToString(message), stackTrace, type);
            }
        }
    }
}
