using UnityEngine;

/// <summary>The login flow.</summary>
public partial class LoginLogic : Singleton<LoginLogic>
{
    /// <summary>Sets up the platform's sign-in SDK; the client signs in with the settings' account, so there is none to set up.</summary>
    public void InitPlatformLoginMethod()
    {
        Debug.Log("LoginLogic.InitPlatformLoginMethod");
    }
}
