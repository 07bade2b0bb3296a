using System.Collections.Generic;
using Locale;
using UnityEngine;

/// <summary>
/// Cool-downs between the player's operations, one per kind: an operation is let through at most
/// once per cool-down, so a repeated tap does not send the same request again at once.
/// </summary>
public static class OperateCD
{
    public enum CDType
    {
        Common = 0,
    }

    /// <summary>Seconds between two operations of a kind.</summary>
    private static readonly float[] s_cdTimes = new float[] { 1.0f };
    private static Dictionary<uint, float> s_lastTimes = new Dictionary<uint, float>();

    /// <summary>
    /// True, and the cool-down starts again, when the kind's cool-down is over; otherwise false, with
    /// a prompt when showTip is set.
    /// </summary>
    public static bool OpCdHandle(uint cdType, bool showTip)
    {
        float now = Time.unscaledTime;
        float last;
        if (s_lastTimes.TryGetValue(cdType, out last) && now - last < s_cdTimes[cdType])
        {
            if (showTip)
            {
                SinglePanelMgr.Instance.MessagePanel(MsgType.SystemPrompt, TextManager.GetText_S(TextDef.OperateCD_TooFast));
            }
            return false;
        }
        s_lastTimes[cdType] = now;
        return true;
    }
}
