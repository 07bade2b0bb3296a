using AresResources;
using Common;
using System;
using System.IO;

public class AssetsPathMapping : Singleton<AssetsPathMapping>
{
    private DictsString m_mappingsAssetsIndex = new DictsString();
    private DictsString m_mappingsIndexAssets = new DictsString();

    public AssetsPathMapping() 
    {
    }

    /// <summary>
    /// Replaces both maps from a file of "asset#index" lines. Reading stops at the first empty
    /// line; returns whether the file was read.
    /// </summary>
    public bool Load(string path = "")
    {
        if (string.IsNullOrEmpty(path))
        {
            path = FileUtils.AssetsPathMappingConfigPath;
        }

        m_mappingsAssetsIndex.Clear();
        m_mappingsIndexAssets.Clear();

        bool b = false;

        if (File.Exists(path))
        {
            using (StreamReader sr = new StreamReader(path))
            {
                string name = sr.ReadLine();
                while (! string.IsNullOrEmpty(name))
                {
                    string[] assetPath = name.Split('#');
                    
                    if (assetPath.Length == 2)
                    {
                        // A line with an empty part is logged but still added below.
                        if (string.IsNullOrEmpty(assetPath[0]) || string.IsNullOrEmpty(assetPath[1]))
                        {
                            ULogFile.sharedInstance.LogEx("AssetsLog", "Load Assets Path Mapping Config Failed!{0}, {1} is empty", assetPath[0], assetPath[1]);
                        }

                        // Only the index-to-asset map is filled; a repeated index makes
                        // Dictionary.Add throw and ends the load.
                        m_mappingsIndexAssets.Add(assetPath[1], assetPath[0]);
                    }
                    name = sr.ReadLine();
                }

                sr.Close();
            }
            b = true;
        }

        return b;
    }

    /// <summary>
    /// Maps each '/' segment through the index map. Mapped segments are replaced; every segment but
    /// the last keeps its trailing '/'. For example, with "a" mapped to "Dir", "a/b" gives "Dir/b".
    /// </summary>
    public string ConvertPath(string path)
    {
        string ret = string.Empty;

        if (string.IsNullOrEmpty(path))
        {
            return ret;
        }

        string[] cells = path.Split('/');

        for (int i = 0; cells != null && i < cells.Length; ++i)
        {
            string key = cells[i];
            string value = string.Empty;

            if ( m_mappingsIndexAssets.TryGetValue(key, out value) )
            {
                ret += value + '/';
            }
            else
            {
                ret += i + 1 != cells.Length ? key + "/" : key;

                // An unmapped last segment counts as a file name, so only unmapped middle segments
                // are logged.
                if (i + 1 != cells.Length)
                {
                    ULogFile.sharedInstance.LogEx("AssetsLog", "Convert Assets Path Failed! File:{0}, Curr:{1}, index:{2}", path, ret, i);
                }
            }
        }

        return ret;
    }


    public override void Initialize()
    {
    }

    public override void Uninitialize()
    {
    }
}
