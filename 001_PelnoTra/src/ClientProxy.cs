using UnityEngine;

/// <summary>
/// The game's main object, made by Start under Root as "[ClientProxy]" once the resources are
/// ready. sharedInstance is the one that exists.
/// </summary>
public partial class ClientProxy : MonoBehaviour
{
    public static ClientProxy sharedInstance;

    void Awake()
    {
        sharedInstance = this;
        InitializeManagers();
        ConnectAndLogin();
    }
}
