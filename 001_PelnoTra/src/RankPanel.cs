using Network.Messages;

/// <summary>
/// The rank screen.
/// </summary>
public class RankPanel : UIScene
{
    public static void SetRankInfo(GS2U_SendRank msg)
    {
    }

    public static void SetRankProp(GS2U_SendPropList msg)
    {
    }

    public static void Refresh(byte type)
    {
    }
}
