using System;
using Common;

/// <summary>Resource helpers.</summary>
public static partial class ResourcesUtils
{
    /// <summary>
    /// Writes the managed memory in use to the log file, with the tag and, when given, the path just
    /// loaded and whether it was found, to follow memory through the start and loads.
    /// </summary>
    public static void PrintMemoryCache(string tag, string path = null, UnityEngine.Object asset = null)
    {
        long kb = GC.GetTotalMemory(false) / 1024;
        if (path == null)
        {
            ULogFile.sharedInstance.LogEx("Memory", "{0} managed:{1}KB", tag, kb);
        }
        else
        {
            ULogFile.sharedInstance.LogEx("Memory", "{0} {1} loaded:{2} managed:{3}KB", tag, path, asset != null, kb);
        }
    }
}
