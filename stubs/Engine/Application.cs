// Stand-in for the game engine's Application (UnityEngine.Application): the folders of the running
// program. CLIENT_DATA_DIR overrides the writable data folder (persistentDataPath), CLIENT_STREAMING_DIR
// the read-only shipped one (streamingAssetsPath).
using System;
using System.IO;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        WindowsPlayer = 2,
        OSXPlayer = 1,
        LinuxPlayer = 13,
        Android = 11,
        IPhonePlayer = 8,
    }

    public static partial class Application
    {
        public static string persistentDataPath
        {
            get { return Folder("CLIENT_DATA_DIR", "data"); }
        }

        public static string streamingAssetsPath
        {
            get { return Folder("CLIENT_STREAMING_DIR", "StreamingAssets"); }
        }

        // The folder the program runs from (the engine's data folder of a built player).
        public static string dataPath
        {
            get { return AppContext.BaseDirectory.TrimEnd('/', '\\'); }
        }

        public static bool isEditor
        {
            get { return false; }
        }

        public static RuntimePlatform platform
        {
            get
            {
                if (OperatingSystem.IsWindows())
                {
                    return RuntimePlatform.WindowsPlayer;
                }
                return OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer;
            }
        }

        private static string Folder(string variable, string defaultName)
        {
            string dir = Environment.GetEnvironmentVariable(variable);
            if (string.IsNullOrEmpty(dir))
            {
                dir = Path.Combine(AppContext.BaseDirectory, defaultName);
            }
            return Path.GetFullPath(dir).TrimEnd('/', '\\');
        }
    }
}
