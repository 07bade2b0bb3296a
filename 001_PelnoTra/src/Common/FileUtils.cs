using System;
using System.IO;

namespace Common
{
    /// <summary>
    /// Where the client keeps its files. Everything lives in the data folder: the settings'
    /// dataFolder beside the program, or the folder named by the environment variable
    /// CLIENT_DATA_DIR (tests point it at a temporary folder).
    /// </summary>
    public static partial class FileUtils
    {
        public static string DataFolder
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("CLIENT_DATA_DIR");
                if (string.IsNullOrEmpty(dir))
                {
                    dir = Path.Combine(AppContext.BaseDirectory, Settings.Get("dataFolder"));
                }
                return dir;
            }
        }

        /// <summary>The folder the client writes downloaded and transferred assets to.</summary>
        public static string WritableAssetsPath
        {
            get { return Path.Combine(DataFolder, "assets"); }
        }

        /// <summary>The folder the asset files are read from: the writable assets folder.</summary>
        public static string GetAssetRoot()
        {
            return WritableAssetsPath;
        }

        /// <summary>The file of "asset#index" lines that AssetsPathMapping reads.</summary>
        public static string AssetsPathMappingConfigPath
        {
            get { return Path.Combine(GetAssetRoot(), "AssetsPathMapping.txt"); }
        }
    }
}
