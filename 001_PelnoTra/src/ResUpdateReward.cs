using Network.Messages;

/// <summary>
/// The reward for downloading the resource update: its state as the server last told it.
/// </summary>
public class ResUpdateReward
{
    public static byte state = 0;

    public static void OnRecvInfo(GS2U_GetRewardUpdateResource msg)
    {
        state = msg.m_state;
    }
}
