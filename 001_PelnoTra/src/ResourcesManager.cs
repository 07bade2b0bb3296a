using UnityEngine;

/// <summary>
/// Loads UI assets (layouts under Resources, e.g. a list row's prefab) by path.
/// </summary>
public class ResourcesManager
{
    public static readonly ResourcesManager sharedInstance = new ResourcesManager();

    public T SyncLoadUIAsset<T>(string path) where T : Object
    {
        return Resources.Load<T>(path);
    }
}
