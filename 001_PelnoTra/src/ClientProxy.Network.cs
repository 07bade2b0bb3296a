using Common;
using Network;

/// <summary>
/// ClientProxy's part in joining the server: the managers' start, the connection to the
/// settings' server, the login with the settings' account, the received messages' dispatch each
/// frame, and the managers' end.
/// </summary>
public partial class ClientProxy
{
    void InitializeManagers()
    {
        Singleton<GameObjectPool>.Instance.Initialize();
        PelnoTra.ModelPathMan.EnsureLoaded();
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
        Singleton<Marriage.MarriageManager>.Instance.Initialize();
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

    /// <summary>
    /// The managers stop with the proxy, so a new proxy does not register their handlers twice;
    /// the connection goes too.
    /// </summary>
    void OnDestroy()
    {
        Singleton<Marriage.MarriageManager>.Instance.Uninitialize();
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
        Singleton<GameObjectPool>.Instance.Uninitialize();
        Networker.Instance.Close();
    }
}
