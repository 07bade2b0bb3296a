/*
 * Hands the server's six skill messages (slot setup, slot changes, cooldowns, stored charges, slot
 * opening and hang-up slots) to the local player's skill component, and looks up skill data rows
 * by skill id. Initialize binds the six messages and Uninitialize disposes that binding. Every
 * handler drops its message while LPersistentData.skillStatus is null.
 */
using Network;
using Network.Messages;
using PelnoTra;

/// <summary>
/// The skill data, and the server's skill messages for the local player's skill component.
/// </summary>
public class SkillManager : Singleton<SkillManager>
{
    /// <summary>
    /// Null until Initialize runs and again after Uninitialize.
    /// </summary>
    private NetMessageReg m_netReg = null;

    public override void Initialize()
    {
        m_netReg = new NetMessageReg(
            NetMessageReg.Bind<GS2U_InitiativeSkillSlotInfo>(OnNetMessage),
            NetMessageReg.Bind<GS2U_ChangeSkillSlotInfo>(OnNetMessage),
            NetMessageReg.Bind<GS2U_SkillCD>(OnNetMessage),
            NetMessageReg.Bind<GS2U_SkillSaveNumber>(OnNetMessage),
            NetMessageReg.Bind<GS2U_OpenSkillSlot>(OnNetMessage),
            NetMessageReg.Bind<GS2U_HangUpSkillSlot>(OnNetMessage));
    }

    public override void Uninitialize()
    {
        if (m_netReg != null)
        {
            m_netReg.Dispose();
            m_netReg = null;
        }
    }

    /// <summary>
    /// The data table is keyed by int, so the uint skill id is cast before the lookup.
    /// </summary>
    public SkillProtoClient GetSkillProto(uint skillId)
    {
        return SkillProtoClient.Get((int)skillId);
    }

    /// <summary>
    /// True for skills that store charges.
    /// </summary>
    public bool IsSkillNumberLimit(uint skillId)
    {
        // A skill with no data row counts as not limited, and so does one whose m_saveNumber is 0;
        // a row with 3 stores up to three charges.
        SkillProtoClient proto = GetSkillProto(skillId);
        return proto != null && proto.m_saveNumber > 0;
    }

    void OnNetMessage(GS2U_InitiativeSkillSlotInfo msg)
    {
        // The null check means a message that arrives while no skill component is set is dropped.
        if (LPersistentData.skillStatus != null)
        {
            LPersistentData.skillStatus.OnNetMessage(msg);
        }
    }

    void OnNetMessage(GS2U_ChangeSkillSlotInfo msg)
    {
        if (LPersistentData.skillStatus != null)
        {
            LPersistentData.skillStatus.OnNetMessage(msg);
        }
    }

    void OnNetMessage(GS2U_SkillCD msg)
    {
        if (LPersistentData.skillStatus != null)
        {
            LPersistentData.skillStatus.OnNetMessage(msg);
        }
    }

    void OnNetMessage(GS2U_SkillSaveNumber msg)
    {
        if (LPersistentData.skillStatus != null)
        {
            LPersistentData.skillStatus.OnNetMessage(msg);
        }
    }

    void OnNetMessage(GS2U_OpenSkillSlot msg)
    {
        if (LPersistentData.skillStatus != null)
        {
            LPersistentData.skillStatus.OnNetMessage(msg);
        }
    }

    void OnNetMessage(GS2U_HangUpSkillSlot msg)
    {
        if (LPersistentData.skillStatus != null)
        {
            LPersistentData.skillStatus.OnNetMessage(msg);
        }
    }
}
