namespace Database
{
    /// <summary>
    /// An item.
    /// </summary>
    public class Item
    {
        public string txt;
        public int useType;
        public int useParam1;

        public static Item Get(int id)
        {
            return null;
        }
    }
}
