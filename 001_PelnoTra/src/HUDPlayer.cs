using System.Collections.Generic;

/// <summary>
/// The numbers shown over characters.
/// </summary>
public class HUDPlayer
{
    public static void SetCombatMsg_AttackResult(PelnoTra.Character attacker, PelnoTra.Character target, object skill, List<int> values, int type, int index)
    {
    }
}
