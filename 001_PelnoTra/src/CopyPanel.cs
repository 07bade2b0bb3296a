/// <summary>
/// The dungeon screen of camp battles.
/// </summary>
public class CopyPanel : UIScene
{
    public static void Close()
    {
    }
}
