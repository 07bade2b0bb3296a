namespace Daily
{
    /// <summary>
    /// The daily activities.
    /// </summary>
    public class DailyManager : Singleton<DailyManager>
    {
        public void OpenOrCloseTemporaryPanel(Database.Mapsetting preMap, Database.Mapsetting curMap)
        {
        }
    }
}
