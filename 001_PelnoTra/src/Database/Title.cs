namespace Database
{
    /// <summary>
    /// A title a role can own (data/Title.txt), keyed by title id.
    /// </summary>
    public class Title : Table<Title>
    {
        public int id;
        public string name;
    }
}
