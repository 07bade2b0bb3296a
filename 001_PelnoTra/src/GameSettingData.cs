using System.Collections.Generic;
using Network;
using Network.Messages;

/// <summary>
/// The player's settings kept on the server: a value per key, sent in full by the server and
/// changed by the client. A switch (GameSettingType) is on when its key holds a nonzero value.
/// Each value received is told to Game.Sig.Setting.slot_RecvSettingInfoEX as the GameSettingType
/// of its key.
/// </summary>
public class GameSettingData : Singleton<GameSettingData>
{
    public enum GameSettingType : ushort
    {
        PlayerBitVar_RejectTeamRequest = 35001,
        PlayerVarReadOnly_KoreaGift = (ushort)PlayerVariablesAsInt.KoreaGiftRecv,
    }

    protected Dictionary<ushort, uint> m_serverData = new Dictionary<ushort, uint>();
    protected NetMessageReg m_msgReg = null;

    public override void Initialize()
    {
        if (m_msgReg == null)
        {
            m_msgReg = new NetMessageReg(NetMessageReg.Bind<GS2U_PlayerSettingData>(OnRecv_SettingData));
        }
    }

    public override void Uninitialize()
    {
        if (m_msgReg != null)
        {
            m_msgReg.Dispose();
            m_msgReg = null;
        }
        m_serverData.Clear();
    }

    public bool isSwitchOn(GameSettingType type)
    {
        uint value = 0;
        return TryGetServerDataFromDict((ushort)type, out value) && value != 0;
    }

    /// <summary>
    /// Sets the switch here at once; with sendToServer the server stores it too.
    /// </summary>
    public void SwitchServerData(GameSettingType type, bool value, bool sendToServer)
    {
        m_serverData[(ushort)type] = value ? 1u : 0u;
        if (sendToServer)
        {
            U2GS_ChangePlayerSetting msg = new U2GS_ChangePlayerSetting();
            msg.m_key = (ushort)type;
            msg.m_value = value ? 1u : 0u;
            Networker.Instance.SendMessage(msg);
        }
    }

    public bool TryGetServerDataFromDict(ushort key, out uint value)
    {
        return m_serverData.TryGetValue(key, out value);
    }

    /// <summary>
    /// Leaves value at defaultValue when the server has not sent the key.
    /// </summary>
    public bool TryGetServerDataFromDict(ushort key, ref uint value, uint defaultValue)
    {
        if (!m_serverData.TryGetValue(key, out value))
        {
            value = defaultValue;
            return false;
        }
        return true;
    }

    /// <summary>
    /// Reports the entered role's extra data.
    /// </summary>
    public static void SubmitExtendData(PelnoTra.LocalPlayer player)
    {
    }

    void OnRecv_SettingData(GS2U_PlayerSettingData msg)
    {
        for (int i = 0; i < msg.m_settings.Count; i++)
        {
            m_serverData[msg.m_settings[i].m_key] = msg.m_settings[i].m_value;
        }
        for (int i = 0; i < msg.m_settings.Count; i++)
        {
            Game.Sig.Setting.emit_RecvSettingInfoEX((GameSettingType)msg.m_settings[i].m_key);
        }
    }
}
