namespace Database
{
    /// <summary>
    /// An item (table Item): its name, the text shown when it is used, and what using it does.
    /// </summary>
    public class Item : Table<Item>
    {
        public int id;
        public string name;
        public string txt;
        public int useType;
        public int useParam1;
    }
}
