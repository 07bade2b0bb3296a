using System.IO;

/// <summary>Resource helpers: whether an asset is there.</summary>
public static partial class ResourcesUtils
{
    /// <summary>
    /// Whether the game has the asset at assetPath ("Assets/Resources/&lt;path&gt;.&lt;ext&gt;"): its
    /// resource is among the engine's resources (a layout file there).
    /// </summary>
    public static bool ExistAsset(string assetPath)
    {
        const string leading = "Assets/Resources/";
        string path = assetPath.StartsWith(leading) ? assetPath.Substring(leading.Length) : assetPath;
        int dot = path.LastIndexOf('.');
        if (dot > path.LastIndexOf('/'))
        {
            path = path.Substring(0, dot);
        }
        return File.Exists(Path.Combine(UnityEngine.Resources.Folder, path + ".txt"));
    }
}
