using Network.Messages;

/// <summary>
/// The dungeon progress screen.
/// </summary>
public class CopyProcessPanel : UIScene
{
    public static void Close()
    {
    }

    public static void ProcessChanged(GS2U_CopyMapProcess msg)
    {
    }
}
