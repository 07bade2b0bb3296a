/// <summary>
/// A skill's data, one row of data/SkillProtoClient.txt keyed by the skill id: cooldown in seconds,
/// how it is cast, what it belongs to, its icon in the Skill atlas, the energy (Sp) it costs and,
/// for count-limited skills, how many charges it stores (0: not limited), and the effect prefab it
/// plays while cast (none for instant skills).
/// </summary>
public class SkillProtoClient : Database.Table<SkillProtoClient>
{
    public uint m_skillID;
    public float m_cd;
    public SkillType m_skillType;
    public SkillClass m_skillClass;
    public string m_skillIcon = string.Empty;
    public int m_costSp;
    public int m_saveNumber;
    public string m_vfxPath = string.Empty;
}
