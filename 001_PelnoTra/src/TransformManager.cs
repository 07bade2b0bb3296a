using Network;
using Network.Messages;

/// <summary>
/// The local role's transform: its skill (none until the transform task gives one) and whether the
/// role is transformed. A change is told to player.slot_TransformInfoChanged, and transforming or
/// changing back to skill.slot_ExchangeSkill.
/// </summary>
public class TransformManager : Singleton<TransformManager>
{
    public int transFormSkillId = 0;
    public SkillProtoClient transformSkill = null;
    public bool transformed = false;

    private NetMessageReg m_netReg = null;

    public override void Initialize()
    {
        m_netReg = new NetMessageReg(NetMessageReg.Bind<GS2U_TransformInfo>(OnNetMessage));
    }

    public override void Uninitialize()
    {
        if (m_netReg != null)
        {
            m_netReg.Dispose();
            m_netReg = null;
        }
    }

    public void OnNetMessage(GS2U_TransformInfo msg)
    {
        transFormSkillId = (int)msg.m_skillID;
        transformSkill = msg.m_skillID != 0 ? Singleton<SkillManager>.Instance.GetSkillProto(msg.m_skillID) : null;
        Game.Sig.player.emit_TransformInfoChanged();
        bool nowTransformed = msg.m_transformed != 0;
        if (nowTransformed != transformed)
        {
            transformed = nowTransformed;
            Game.Sig.skill.emit_ExchangeSkill(transformed);
        }
    }
}
