namespace Database
{
    /// <summary>
    /// A piece of equipment (table Equipment).
    /// </summary>
    public class Equipment : Table<Equipment>
    {
        public int id;
        public string Name;
    }
}
