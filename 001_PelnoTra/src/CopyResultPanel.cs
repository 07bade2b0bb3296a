using Network.Messages;

/// <summary>
/// The dungeon result screen.
/// </summary>
public class CopyResultPanel : UIScene
{
    public void SetCopyResult(GS2U_CopyMapResult msg)
    {
    }

    public void SetPlayerHurt(GS2U_CopyMapStatHurtList msg)
    {
    }
}
