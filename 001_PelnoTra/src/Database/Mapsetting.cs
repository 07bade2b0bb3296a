namespace Database
{
    /// <summary>
    /// One map of the game (data/Mapsetting.txt), keyed by map id.
    /// </summary>
    public class Mapsetting : Table<Mapsetting>
    {
        public int id;
        public string name;
        public string show_name;
        public int type;
        public int subtype;

        public TMapType GetMapType()
        {
            return (TMapType)type;
        }
    }
}
