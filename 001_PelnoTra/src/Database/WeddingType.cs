namespace Database
{
    /// <summary>
    /// A kind of wedding (data/WeddingType.txt): sys_flower_type is the flower effect under "wedding/".
    /// </summary>
    public class WeddingType : Table<WeddingType>
    {
        public int id;
        public string sys_flower_type;
    }
}
