using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The numbers shown over characters: each value of a combat message as a label over the target
/// ("CombatMsg"), gone after a moment.
/// </summary>
public class HUDPlayer
{
    private const float k_showSeconds = 1.5f;
    private const float k_height = 2.0f;

    /// <summary>
    /// attacker and skill are null for results without one (items); type and index pick how the
    /// number is styled and where it stacks: no present code tells their values apart, so every
    /// number is shown the same way, one above the other.
    /// </summary>
    public static void SetCombatMsg_AttackResult(PelnoTra.Character attacker, PelnoTra.Character target, object skill, List<int> values, int type, int index)
    {
        if (target == null || values == null)
        {
            return;
        }
        for (int i = 0; i < values.Count; i++)
        {
            GameObject msg = new GameObject("CombatMsg");
            msg.transform.SetParent(target.transform, false);
            msg.transform.localPosition = new Vector3(0.0f, k_height + 0.5f * i, 0.0f);
            msg.AddComponent<UILabel>().text = values[i].ToString();
            Object.Destroy(msg, k_showSeconds);
        }
    }
}
