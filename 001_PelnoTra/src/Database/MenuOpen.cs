namespace Database
{
    /// <summary>
    /// When a menu unlocks: id is the TMenuType, level the role level it needs.
    /// </summary>
    public class MenuOpen : Table<MenuOpen>
    {
        public int id;
        public int level;
    }
}
