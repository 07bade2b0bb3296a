using PelnoTra;

/// <summary>
/// Checks of an item or equipment against the local player.
/// </summary>
public static class ItemCheck
{
    /// <summary>
    /// True when the local player's career may use a thing made for occupation (0 is every career).
    /// </summary>
    public static bool CheckEquipCareer(int occupation)
    {
        if (occupation == 0)
        {
            return true;
        }
        return LPersistentData.props != null && LPersistentData.props.GetBaseProp<int>(RolebaseAttribute.Career) == occupation;
    }
}
