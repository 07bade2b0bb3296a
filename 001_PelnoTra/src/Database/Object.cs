namespace Database
{
    /// <summary>
    /// A mission object of the world (data/Object.txt), keyed by id: its kind (PelnoTra.CollectType),
    /// its model under Prefab/object, and the dungeon map whose progress uses it (0: none).
    /// </summary>
    public class Object : Table<Object>
    {
        public int id;
        public int type;
        public string model;
        public int copymap;
    }
}
