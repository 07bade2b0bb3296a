namespace Database
{
    /// <summary>
    /// Values that follow the player's level (data/IndexFunction.txt), keyed by level. maze_stay is the
    /// experience earned per second on the capture battlefield.
    /// </summary>
    public class IndexFunction : Table<IndexFunction>
    {
        public int id;
        public int maze_stay;
    }
}
