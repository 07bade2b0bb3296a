using System.Collections.Generic;
using Database;
using Goods;

/// <summary>
/// Crafting's check of a recipe's materials against the bag.
/// </summary>
public class ResourceMakeManager
{
    /// <summary>
    /// Fills noEnoughIds with the materials the bag holds fewer of than need asks, and returns true
    /// when there is none, that is when the recipe can be made now.
    /// </summary>
    public static bool GetNoEnoughMaterialId(TinkerNeed need, out List<int> noEnoughIds)
    {
        noEnoughIds = new List<int>();
        for (int i = 0; i < need.itemIds.Count; i++)
        {
            if (Singleton<BackpackInfoManager>.Instance.GetItemCountInBag(need.itemIds[i]) < need.counts[i])
            {
                noEnoughIds.Add(need.itemIds[i]);
            }
        }
        return noEnoughIds.Count == 0;
    }
}
