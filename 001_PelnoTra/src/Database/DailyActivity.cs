namespace Database
{
    /// <summary>
    /// One daily activity (data/DailyActivity.txt), keyed by its Daily.DailyType: the activity id
    /// (Daily.ActiveID) it runs under, the level it opens at, and the time of day it runs.
    /// </summary>
    public class DailyActivity : Table<DailyActivity>
    {
        public int id;
        public int active_id;
        public int open_level;
        public TableTime start_time;
        public TableTime end_time;
    }
}
