/// <summary>
/// Fight rules the client checks before asking the server.
/// </summary>
public static class CombatUtil
{
    /// <summary>
    /// True when the player has the energy (Sp) the skill costs.
    /// </summary>
    public static bool CheckEnergyValid(PelnoTra.LocalPlayer player, SkillProtoClient proto)
    {
        if (player == null || proto == null || player.props == null)
        {
            return false;
        }
        return player.props.GetBaseProp<int>(RolebaseAttribute.Sp) >= proto.m_costSp;
    }
}
