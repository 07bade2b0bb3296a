namespace Database
{
    /// <summary>
    /// The kind of a map (the type column of data/Mapsetting.txt).
    /// </summary>
    public enum TMapType
    {
        Normal = 0,
        CampBattle = 1,
        PlanesBattle = 2,
        CrossSerCapture = 3,
    }

    /// <summary>
    /// One map of the game (data/Mapsetting.txt), keyed by map id.
    /// </summary>
    public class Mapsetting : Table<Mapsetting>
    {
        public int id;
        public string name;
        public string show_name;
        public int type;

        public TMapType GetMapType()
        {
            return (TMapType)type;
        }
    }
}
