/// <summary>
/// The special weapon ("god weapon") the role has improved, and its active skill.
/// </summary>
public class WeaponImproveManager : Singleton<WeaponImproveManager>
{
    public struct WeaponInfo
    {
        public int skillLv;
        public uint skillId;
    }

    /// <summary>
    /// Level 0 while the role has no special weapon skill.
    /// </summary>
    public WeaponInfo activeSkill = new WeaponInfo();

    public WeaponInfo GetActiveSkill()
    {
        return activeSkill;
    }
}
