using System.Collections.Generic;

/// <summary>
/// The dungeons' records: each dungeon's highest score as the server last told it, with the time
/// (Time.time) it was told.
/// </summary>
public class Copy
{
    private struct HighScore
    {
        public int score;
        public float time;
    }

    private static Dictionary<int, HighScore> s_highScores = new Dictionary<int, HighScore>();

    public static void SetCopyHightScore(int mapId, int score, float time)
    {
        HighScore record;
        record.score = score;
        record.time = time;
        s_highScores[mapId] = record;
    }
}
