// Stand-in for the game engine's Application (UnityEngine.Application): the folders of the running
// program. CLIENT_DATA_DIR overrides the writable data folder (persistentDataPath), CLIENT_STREAMING_DIR
// the read-only shipped one (streamingAssetsPath). LoadLevel loads a scene of EngineLoop.levels.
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

        // At the end of the frame, as the engine does: every root object not kept by DontDestroyOnLoad
        // goes, then the scene's objects are made.
        public static void LoadLevel(int index)
        {
            EngineLoop.s_levelToLoad = index;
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
