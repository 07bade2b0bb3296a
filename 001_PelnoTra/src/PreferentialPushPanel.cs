/// <summary>
/// The pay promotion screen.
/// </summary>
public class PreferentialPushPanel : UIScene
{
    public static void QueryPushPayData()
    {
    }
}
