using Network.Messages;

/// <summary>
/// The resource update reward.
/// </summary>
public class ResUpdateReward
{
    public static void OnRecvInfo(GS2U_GetRewardUpdateResource msg)
    {
    }
}
