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
        Singleton<GameSettingData>.Instance.Initialize();
        Singleton<TeamManager>.Instance.Initialize();
        Singleton<Goods.BackpackInfoManager>.Instance.Initialize();
        Singleton<Shop.ShopManager>.Instance.Initialize();
        Singleton<Welfare.WelfareManager>.Instance.Initialize();
        Singleton<CrossServerArenaManager>.Instance.Initialize();
    }

    /// <summary>
    /// The managers stop with the proxy, so a new proxy does not register their handlers twice.
    /// </summary>
    void OnDestroy()
    {
        Singleton<TeamManager>.Instance.Uninitialize();
        Singleton<GameSettingData>.Instance.Uninitialize();
        Singleton<CrossServerArenaManager>.Instance.Uninitialize();
        Singleton<Welfare.WelfareManager>.Instance.Uninitialize();
        Singleton<Shop.ShopManager>.Instance.Uninitialize();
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
        Singleton<TeamManager>.Instance.Update();
    }
}
