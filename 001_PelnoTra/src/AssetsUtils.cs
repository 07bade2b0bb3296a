/*
 * Holds shared file extension and path constants, plus static helpers that load assets through
 * Unity's Resources API and build asset and bundle file paths. Both GetAssetPath and GetFullPath
 * treat any path not beginning with "Assets/" as relative to "Assets/Resources/". Bundle paths
 * place the asset path under the asset root and add a deterministic hash and the ".unity3d"
 * extension.
 */
using System;
using UnityEngine;
using System.IO;
using Common;
using AresResources;
using Ionic.Zlib;
using Object = UnityEngine.Object;

public class AssetsUtils
{
    public AssetsUtils()
    {
    }

    public static readonly string m_extUnity3d              = ".unity3d";
    public static readonly string m_extPrefab               = ".prefab";
    public static readonly string m_extTtf                  = ".ttf";
    public static readonly string m_extMp3                  = ".mp3";
    public static readonly string m_extWma                  = ".wma";
    public static readonly string m_extOgg                  = ".ogg";
    public static readonly string m_extAsset                = ".asset";
    public static readonly string m_extUnity                = ".unity";
    public static readonly string m_extJpg                  = ".jpg";
    public static readonly string m_extPng                  = ".png";
    public static readonly string m_extBytes                = ".bytes";
    public static readonly string m_extExr                  = ".exr";
    public static readonly string sceneAssetsRootPath       = "Assets/Scenes/output/";
    public static readonly string m_uiAssetsPath            = "Assets/Resources/UI/Panel/Panel.prefab";

    /// <summary>
    /// Loads an untyped asset by its Resources-relative path without extension. It logs a check
    /// entry for paths outside "Default/", reports the memory cache state, and logs an error when
    /// nothing is found, returning null in that case.
    /// </summary>
    public static Object ResourcesLoad(string resPathWithOutExt, string extension = null)
    {
        if (!resPathWithOutExt.Contains("Default/"))
        {
            ULogFile.sharedInstance.LogEx("AssetsCheck_TT", "ResourcesLoad--File:{0}", resPathWithOutExt);
        }

        Object asset = null;

        asset = Resources.Load(resPathWithOutExt);

        ResourcesUtils.PrintMemoryCache(string.Empty, resPathWithOutExt, asset);

        if (asset == null)
        {
            ULogFile.sharedInstance.LogErrorEx("AssetsCheck", "资源读取失败 ： " + resPathWithOutExt);
        }

        return asset;
    }

    /// <summary>
    /// Typed overload that writes no check log and no error on a null result; it only reports the
    /// memory cache state.
    /// </summary>
    public static Object ResourcesLoad(string resPathWithOutExt, Type type, string extension = null)
    {
        Object asset = null;

        asset = Resources.Load(resPathWithOutExt, type);

        ResourcesUtils.PrintMemoryCache(string.Empty, resPathWithOutExt, asset);

        return asset;
    }

    /// <summary>
    /// Example: "UI/Icon" with ".png" gives "Assets/Resources/UI/Icon.png", while "Assets/X" with
    /// ".png" gives "Assets/X.png".
    /// </summary>
    public static string GetAssetPath(string resPathWithOutExt, string extension)
    {
        if (! resPathWithOutExt.StartsWith("Assets/"))
        {
            return "Assets/Resources/" + resPathWithOutExt + extension;
        }
        else
        {
            return resPathWithOutExt + extension;
        }
    }

    /// <summary>
    /// The bundle file name is the asset path followed by its string hash, placed under the asset
    /// root with ".unity3d". The hash is the same on every run (string.GetHashCode is not).
    /// </summary>
    public static string GetFullPath(string assetPathWithExtOrResPathWithOutExt, string resPathExt = null)
    {
        // Example: "UI/Icon" with ".prefab" hashes "Assets/Resources/UI/Icon.prefab". It yields
        // the asset root, "/", that path, the hash and ".unity3d".
        if( !(assetPathWithExtOrResPathWithOutExt.StartsWith("Assets/")))
        {
            string path = "Assets/Resources/" + assetPathWithExtOrResPathWithOutExt + resPathExt;
            return (FileUtils.GetAssetRoot() + "/" + path + GetStableHash(path) + m_extUnity3d);
        }
        else
        {
            return (FileUtils.GetAssetRoot() + "/" + assetPathWithExtOrResPathWithOutExt + GetStableHash(assetPathWithExtOrResPathWithOutExt) + m_extUnity3d);
        }
    }

    // A hash of the path's characters that does not change between runs.
    private static int GetStableHash(string text)
    {
        // Starts at 17 and folds in each char as hash*31+c, letting overflow wrap. For "ab":
        // 17*31+97=624, then 624*31+98=19442. The result can be negative, in which case a minus
        // sign appears in the file name.
        int hash = 17;
        foreach (char c in text)
        {
            hash = unchecked(hash * 31 + c);
        }
        return hash;
    }
}
