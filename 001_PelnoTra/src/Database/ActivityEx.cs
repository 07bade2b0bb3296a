namespace Database
{
    /// <summary>
    /// An activity's daily opening hours (data/ActivityEx.txt), keyed by activity id.
    /// </summary>
    public class ActivityEx : Table<ActivityEx>
    {
        public int id;
        public TableTime start_time;
        public TableTime end_time;

        /// <summary>
        /// Whether the activity is open now (the game's clock, local time of day).
        /// </summary>
        public static bool IsOpenActivity(int id)
        {
            ActivityEx row = Get(id);
            if (row == null || row.start_time == null || row.end_time == null)
            {
                return false;
            }
            int now = (int)GameTime.GetDataTimeBySerTime(GameTime.GetCurTime).TimeOfDay.TotalSeconds;
            return now >= row.start_time.totalSecond && now <= row.end_time.totalSecond;
        }
    }
}
