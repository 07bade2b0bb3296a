using Network.Messages;

/// <summary>
/// What the server says of the player's recharges.
/// </summary>
public class RechargeData
{
    public static void OnResponseRechargeAck(GS2U_RequestRechargeAck msg)
    {
    }

    public static void OnRespRechargeHasGiftIDList(GS2U_RequestRechargeHasGiftIDListAck msg)
    {
    }
}
