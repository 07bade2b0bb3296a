using Network.Messages;

/// <summary>
/// The dungeon sweep screen.
/// </summary>
public class CopyClearPanel : UIScene
{
    public void SetSweepResult(GS2U_RequestAutoDealAck msg)
    {
    }
}
