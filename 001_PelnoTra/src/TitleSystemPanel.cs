using Network.Messages;

/// <summary>
/// The titles screen.
/// </summary>
public class TitleSystemPanel : UIScene
{
    public static void OnRecvTitleInfoList(GS2U_OwnTitleList msg)
    {
    }

    public static void OnRecvAddTitleInfo(GS2U_AddTitle msg)
    {
    }

    public static void OnRecvDelTitleInfo(GS2U_DelTitle msg)
    {
    }
}
