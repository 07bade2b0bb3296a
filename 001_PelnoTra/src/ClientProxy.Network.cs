using Common;
using Network;

/// <summary>
/// ClientProxy's part in joining the server: the managers' start, the connection to the
/// settings' server, the login with the settings' account, and the received messages' dispatch
/// each frame.
/// </summary>
public partial class ClientProxy
{
    void InitializeManagers()
    {
        Singleton<ErrorManager>.Instance.Initialize();
        Singleton<LoginLogic>.Instance.Initialize();
        Singleton<SkillManager>.Instance.Initialize();
        Singleton<TransformManager>.Instance.Initialize();
        Singleton<Goods.BackpackInfoManager>.Instance.Initialize();
    }

    // The managers' end, when the proxy goes (their handlers are registered once per proxy).
    void OnDestroy()
    {
        Singleton<Goods.BackpackInfoManager>.Instance.Uninitialize();
        Singleton<TransformManager>.Instance.Uninitialize();
        Singleton<SkillManager>.Instance.Uninitialize();
        Singleton<LoginLogic>.Instance.Uninitialize();
        Singleton<ErrorManager>.Instance.Uninitialize();
    }

    void ConnectAndLogin()
    {
        if (Networker.Instance.Connect(Settings.Get("serverHost"), int.Parse(Settings.Get("serverPort"))))
        {
            Singleton<LoginLogic>.Instance.Login(Settings.Get("account"));
        }
    }

    void Update()
    {
        Networker.Instance.Dispatch();
    }
}
