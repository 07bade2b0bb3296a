/// <summary>
/// Follows the local player's fighting force while MainPanel is open: MainPanel opens it when it is
/// built and closes it when it is torn down. m_init is set once the server has sent the player's
/// initial data (GS2U_PlayerInitEnd), so force changes before then are not shown as gains.
/// </summary>
public class ForceChangePanel
{
    public static bool m_init = false;
    private static bool m_open = false;

    public static bool isOpen
    {
        get { return m_open; }
    }

    public static void Open()
    {
        m_open = true;
    }

    public static void Close()
    {
        m_open = false;
    }
}
