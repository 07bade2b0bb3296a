// Stand-in for the game engine's Application (UnityEngine.Application): the folders of the running
// program. CLIENT_DATA_DIR overrides the writable data folder (persistentDataPath), CLIENT_STREAMING_DIR
// the read-only shipped one (streamingAssetsPath).
using System;
using System.IO;

namespace UnityEngine
{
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
