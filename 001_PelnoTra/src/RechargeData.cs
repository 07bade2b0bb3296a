using System.Collections.Generic;
using Network.Messages;

/// <summary>
/// What the server says of the player's recharges: the last recharge answer (the recharge id and
/// the server's result) and the recharge ids whose gift has been given. Only the server grants
/// anything; the client records and shows.
/// </summary>
public class RechargeData
{
    public static uint lastRechargeID = 0;
    public static byte lastRechargeResult = 0;
    public static List<uint> giftIDList = new List<uint>();

    public static void OnResponseRechargeAck(GS2U_RequestRechargeAck msg)
    {
        lastRechargeID = msg.m_rechargeID;
        lastRechargeResult = msg.m_result;
    }

    public static void OnRespRechargeHasGiftIDList(GS2U_RequestRechargeHasGiftIDListAck msg)
    {
        giftIDList = (msg.m_giftIDList != null) ? msg.m_giftIDList : new List<uint>();
    }
}
