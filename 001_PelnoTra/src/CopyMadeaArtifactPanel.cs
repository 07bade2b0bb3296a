/// <summary>
/// The artifact dungeon's count-down screen.
/// </summary>
public class CopyMadeaArtifactPanel : UIScene
{
    public static CopyMadeaArtifactPanel Open()
    {
        return null;
    }

    public void updateTime(uint seconds)
    {
    }
}
