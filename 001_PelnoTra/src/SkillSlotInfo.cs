/// <summary>
/// One skill slot: the skill placed in it (0 for none).
/// </summary>
public class SkillSlotInfo
{
    public uint m_skillID;
}
