namespace Database
{
    /// <summary>
    /// The guild wine party by the role's level (data/GuildWineBottle.txt): how many drinks one
    /// bottle gives.
    /// </summary>
    public class GuildWineBottle : Table<GuildWineBottle>
    {
        public int level;
        public int dringk_number;
    }
}
