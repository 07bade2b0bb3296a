// Stand-in for the game engine's logging (UnityEngine.Debug): writes to the console.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogWarning(object message) { Console.WriteLine("[warning] " + message); }
        public static void LogError(object message) { Console.Error.WriteLine("[error] " + message); }
        public static void LogException(Exception e) { Console.Error.WriteLine("[exception] " + e); }
    }
}
