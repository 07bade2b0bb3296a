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

    /// <summary>
    /// Whether the dungeon's progress uses the object: its row names the map the player is in.
    /// </summary>
    public bool IsCopyUseObject(int id)
    {
        Database.Object obj = Database.Object.Get(id);
        return obj != null && PelnoTra.WorldState.activeScene != null && obj.copymap == PelnoTra.WorldState.activeScene.mapId;
    }
}
