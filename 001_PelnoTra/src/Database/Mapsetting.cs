namespace Database
{
    /// <summary>
    /// A map of the world.
    /// </summary>
    public class Mapsetting
    {
        public int id;
        public string name;
        public string show_name;
        public int subtype;

        public static Mapsetting Get(int id)
        {
            return null;
        }

        public TMapType GetMapType()
        {
            return default(TMapType);
        }
    }
}
