namespace Database
{
    /// <summary>
    /// A wedding slot of the day (data/WeddingTime.txt), keyed by the last two digits of a wedding ID.
    /// </summary>
    public class WeddingTime : Table<WeddingTime>
    {
        public int id;
        public TableTime start_time;
        public TableTime end_time;
    }
}
