namespace Database
{
    /// <summary>
    /// A growth gift row (data/Koreangift.txt): the diamonds it gives once the role reaches level lv.
    /// Ids start at 1; id n is bit n-1 of the claimed rows in the KoreaGiftRecv setting.
    /// </summary>
    public class Koreangift : Table<Koreangift>
    {
        public int id;
        public int diamond;
        public int lv;
    }
}
