using System.IO;
using Common;

/// <summary>
/// The version of the client's resources. The app contains AppVersionForLocalVersion.APP_VERSION;
/// a patch brings its own LocalVersion.txt into the writable assets folder, which then holds the
/// newer version.
/// </summary>
public class LocalVersion : Singleton<LocalVersion>
{
    public const string k_fileName = "LocalVersion.txt";

    private string m_version = AppVersionForLocalVersion.APP_VERSION;

    public string version
    {
        get { return m_version; }
    }

    /// <summary>Takes the version the app contains.</summary>
    public void LoadFileContain()
    {
        m_version = AppVersionForLocalVersion.APP_VERSION;
    }

    /// <summary>Takes the version of the writable assets folder, or the app's when no patch is there.</summary>
    public void LoadFile()
    {
        string path = Path.Combine(FileUtils.WritableAssetsPath, k_fileName);
        m_version = File.Exists(path) ? File.ReadAllText(path).Trim() : AppVersionForLocalVersion.APP_VERSION;
    }
}
