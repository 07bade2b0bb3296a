// Stand-in for the platform SDKs the world scene reports the entered role to: the device plugin
// (identifiers this machine does not have: empty), the channel bridge and the sign-in module. Each
// logs the call.
using UnityEngine;

public enum PLATFORM_DEAL_TYPE
{
    PDT_LOGIN,
}

public static class PlatformInterface
{
    public static void DealMessage(PLATFORM_DEAL_TYPE type, string message)
    {
        Debug.Log("[SDK] PlatformInterface.DealMessage " + type + " " + message);
    }
}

public static class LoginModuleEx
{
    public static void OnEnterGameWithRole(ulong roleId, int level, int career)
    {
        Debug.Log(string.Format("[SDK] LoginModuleEx.OnEnterGameWithRole {0} {1} {2}", roleId, level, career));
    }
}

namespace PlatformHelper
{
    public static class MacInfoPlugin
    {
        public static void OnEnterGame(int serverId, string serverName, ulong roleId, string roleName, string career, int level, int diamond, int force)
        {
            Debug.Log(string.Format("[SDK] MacInfoPlugin.OnEnterGame {0} {1} {2} {3} {4} {5} {6} {7}", serverId, serverName, roleId, roleName, career, level, diamond, force));
        }

        public static string GetDeviceImie()
        {
            return string.Empty;
        }

        public static string GetDeviceIdfa()
        {
            return string.Empty;
        }
    }
}
