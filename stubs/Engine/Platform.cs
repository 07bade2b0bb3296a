// Stand-in for small parts of the game engine (UnityEngine.Screen, Caching, LogType, StackTraceUtility,
// LayerMask): the screen size as constants, an asset cache that holds nothing, named layers.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static partial class Screen
    {
        public static int width
        {
            get { return 1280; }
        }

        public static int height
        {
            get { return 720; }
        }
    }

    public static partial class Caching
    {
        // The stand-in downloads no bundles, so its cache is always empty: cleaning it succeeds.
        public static bool CleanCache()
        {
            return true;
        }
    }

    public enum LogType
    {
        Error = 0,
        Assert = 1,
        Warning = 2,
        Log = 3,
        Exception = 4,
    }

    public static partial class StackTraceUtility
    {
        public static string ExtractStringFromException(object exception)
        {
            Exception e = exception as Exception;
            if (e == null)
            {
                return string.Empty;
            }
            return e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace;
        }
    }

    public partial struct LayerMask
    {
        // The engine's built-in layers; a project layer gets the next free number on first use.
        private static readonly List<string> s_names = new List<string>
        {
            "Default", "TransparentFX", "Ignore Raycast", null, "Water", "UI", null, null,
        };

        public static int NameToLayer(string layerName)
        {
            lock (s_names)
            {
                int i = s_names.IndexOf(layerName);
                if (i >= 0)
                {
                    return i;
                }
                if (s_names.Count >= 32 || string.IsNullOrEmpty(layerName))
                {
                    return -1;
                }
                s_names.Add(layerName);
                return s_names.Count - 1;
            }
        }

    }
}
