/// <summary>
/// The dungeons' records.
/// </summary>
public class Copy
{
    public static void SetCopyHightScore(int mapId, int score, float time)
    {
    }
}
