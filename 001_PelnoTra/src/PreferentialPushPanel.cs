using Network;
using Network.Messages;

/// <summary>
/// The pay promotion screen.
/// </summary>
public class PreferentialPushPanel : UIScene
{
    /// <summary>
    /// Asks the server which pay promotion is on offer.
    /// </summary>
    public static void QueryPushPayData()
    {
        Networker.Instance.SendMessage(new U2GS_QueryPushPayData());
    }
}
