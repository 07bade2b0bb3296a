/// <summary>
/// Follows the local player's fighting force while MainPanel is open: MainPanel opens it when it is
/// built and closes it when it is torn down (a new MainPanel may open before the old one is gone, so
/// it stays open until every Open is closed). m_init is set once the server has sent the player's
/// initial data (GS2U_PlayerInitEnd), so force changes before then are not shown as gains.
/// </summary>
public class ForceChangePanel
{
    public static bool m_init = false;
    private static int m_openCount = 0;

    public static bool isOpen
    {
        get { return m_openCount > 0; }
    }

    public static void Open()
    {
        m_openCount++;
    }

    public static void Close()
    {
        if (m_openCount > 0)
        {
            m_openCount--;
        }
    }
}
