/*
 * Sends the account in a login request and, when the server's login answer arrives, builds the
 * role's persistent data, creates the world scene with the local player, and swaps the start
 * screen for the main HUD. Initialize binds the answer to OnNetMessage and Uninitialize releases
 * it. Login only sends, so the world is built only by OnNetMessage once Initialize has bound it.
 */
using Network;
using Network.Messages;
using PelnoTra;
using UnityEngine;

/// <summary>
/// Logging in and entering the world: the login with the account, and on the server's answer the
/// role's data, the world scene and the local player.
/// </summary>
public partial class LoginLogic : Singleton<LoginLogic>
{
    private NetMessageReg m_msgReg = null;

    public override void Initialize()
    {
        // Without this binding the answer to Login is never handled and the world is never
        // entered.
        m_msgReg = new NetMessageReg(NetMessageReg.Bind<GS2U_LoginAck>(OnNetMessage));
    }

    public override void Uninitialize()
    {
        // The null check makes a second Uninitialize, or one before Initialize, do nothing.
        if (m_msgReg != null)
        {
            m_msgReg.Dispose();
            m_msgReg = null;
        }
    }

    public void Login(string account)
    {
        U2GS_Login msg = new U2GS_Login();
        msg.m_account = account;
        Networker.Instance.SendMessage(msg);
    }

    void OnNetMessage(GS2U_LoginAck msg)
    {
        // A new property set replaces the last role's, so a later login answer starts from fresh
        // data and does not merge with the old.
        RolePropertyComponent props = new RolePropertyComponent();
        props.SetBaseProp(RolebaseAttribute.RoleID, msg.m_roleID);
        props.SetBaseProp(RolebaseAttribute.Name, msg.m_name);
        props.SetBaseProp(RolebaseAttribute.Career, (int)msg.m_career);
        props.SetBaseProp(RolebaseAttribute.Level, (int)msg.m_level);
        LPersistentData.lpRoleId = msg.m_roleID;
        LPersistentData.playerCode = msg.m_code;
        // ItemCheck.CheckEquipCareer and MainMenuPanel.IsMenuActive read career and level from
        // here.
        LPersistentData.props = props;
        LPersistentData.skillStatus = new SkillComponent();
        LPersistentData.skillCache = new SkillCache();
        LPersistentData.backboard = new PelnoTra.PlayerBT.Blackboard();

        GameObject root = new GameObject("Scene");
        PelnoTra.Scene scene = root.AddComponent<PelnoTra.Scene>();
        scene.mapId = (int)msg.m_mapId;
        WorldState.activeScene = scene;
        scene.CreateLocalPlayer(msg.m_code, msg.m_x, msg.m_y);
        PanelTool.MaskUpdatingPanel(false);
        // FindUISceneByType gives null when the start background is not open, so it is closed only
        // if it is there.
        StartBgPanel startBg = Singleton<Common.UIManager>.Instance.FindUISceneByType<StartBgPanel>();
        if (startBg != null)
        {
            Singleton<Common.UIManager>.Instance.CloseScene(startBg, true);
        }
        Singleton<Common.UIManager>.Instance.OpenScene<MainPanel>("UI/Panel/MainPanel/MainPanel", true, true);
        // Listeners of the enter signal hear of the map only after the scene, the local player and
        // the HUD exist.
        Game.Sig.scene.emit_EnterScene(scene.mapId);
        Debug.Log(string.Format("LoginLogic: {0} entered map {1}", msg.m_name, msg.m_mapId));
    }
}
