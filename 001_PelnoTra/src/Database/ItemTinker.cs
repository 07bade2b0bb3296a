using System.Collections.Generic;
using System.Globalization;

namespace Database
{
    /// <summary>
    /// A crafting recipe (table ItemTinker): what it makes (itemid, an Item for sourceType 0, an
    /// Equipment for 1 and 3 (artifacts)), for which career (Occupation, 0 for every career), the
    /// artifact's tier (ordernum) and the materials it takes (NeedItem).
    /// </summary>
    public class ItemTinker : Table<ItemTinker>
    {
        public int id;
        public int Occupation;
        public int sourceType;
        public int itemid;
        public int ordernum;
        public TinkerNeed NeedItem;
    }

    /// <summary>
    /// A recipe's materials: item ids and the count of each, written "id:count;id:count" in the table.
    /// </summary>
    public class TinkerNeed
    {
        public List<int> itemIds = new List<int>();
        public List<int> counts = new List<int>();

        public static TinkerNeed Parse(string text)
        {
            TinkerNeed need = new TinkerNeed();
            foreach (string pair in text.Split(';'))
            {
                string[] parts = pair.Split(':');
                need.itemIds.Add(int.Parse(parts[0], CultureInfo.InvariantCulture));
                need.counts.Add(int.Parse(parts[1], CultureInfo.InvariantCulture));
            }
            return need;
        }
    }
}
