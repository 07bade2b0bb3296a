/*
 * Builds the artifact crafting list from recipe entries with source type 3 that the player's
 * career can use, filtered against the equipment and items currently in the backpack. The first
 * pass records which of those recipe items the player already owns as equipment. The second pass
 * lists an entry if it is not owned, or if it is owned and its order number equals the career's
 * max level, and only if its item id is at least the largest owned id. Every ownership check adds
 * the matched id to the shared owned list as a side effect. At most six entries are created, and
 * the first one is selected and shown in the detail view.
 */
using System.Collections.Generic;
using UnityEngine;
using Database;
using Goods;

/// <summary>
/// 制作玛拉神器
/// </summary>
public class MadeaArtifactPanel : MakeResTemp
{

    private int m_flagNum;   // 用来设置前几个的计数器  只能显示六个
    private int m_maxLevel;
    private bool m_show = false;
    /// <summary>
    /// Backpack snapshots taken at the start of InitItemList; IsInEquip, IsInItem and IsGet search
    /// these lists linearly.
    /// </summary>
    private List<Goods.EquipInfo> m_equipList = new List<EquipInfo>();
    private List<Goods.ItemInfo> m_itemInfo = new List<ItemInfo>();
    /// <summary>
    /// Ids found in the backpack, filled by IsGet, IsInItem and IsInEquip; its largest value sets
    /// the lowest item id that may still be listed.
    /// </summary>
    private List<uint> m_haveGet = new List<uint>(); 
    protected override void InitItemList()
    {  

        m_equipList = Singleton<BackpackInfoManager>.Instance.GetEquipList(true);
        m_itemInfo = Singleton<BackpackInfoManager>.Instance.GetItemList();
        List<int> ids = ItemTinker.GetKeys(true);
        Transform panelTran = transform.FindChild("ItemList/Panel");
        m_itemListParent = panelTran.FindChild("List");
        GameObject prefab = panelTran.FindChild("List/Item").gameObject;
        // The template row stays under the list but is collapsed to zero scale so it never shows
        // as a row itself.
        prefab.transform.localScale = Vector3.zero;
        UILabel itemName = prefab.transform.FindChild("Name").GetComponent<UILabel>();
        Transform canMakeSign = prefab.transform.FindChild("CanMake");
        // Receives the missing material ids from each check; only the check's boolean result is
        // used here.
        List<int> noEnoughMaterialIds = null;
        int i = 0;
        
        if (ids != null)
        {
            for (int u = 0; u < ids.Count;u++)
            {
                ItemTinker tinkerSetting = ItemTinker.Get(ids[u]);
                if (tinkerSetting != null && ItemCheck.CheckEquipCareer(tinkerSetting.Occupation)
                   && tinkerSetting.sourceType == 3)
                {
                   IsGet((uint)tinkerSetting.itemid);
                }
                // Sorting keeps the largest owned id at the end, which the second pass reads as
                // the display threshold.
                m_haveGet.Sort();
            }    
            for (int j = 0; j < ids.Count; j++)
            {
                ItemTinker tinkerSetting = ItemTinker.Get(ids[j]);
                //不能被角色使用  不显示
                if (tinkerSetting != null && ItemCheck.CheckEquipCareer(tinkerSetting.Occupation)
                    && tinkerSetting.sourceType == 3)
                {
                    m_maxLevel = GetMaxLevelByCareer(tinkerSetting.Occupation);
                    // An entry is listed if it is not owned, or if it is an owned entry at the
                    // career's max level.
                    if (IsShow((uint)tinkerSetting.itemid) || IsMaxLevelAndShow((uint)tinkerSetting.itemid,tinkerSetting.ordernum, tinkerSetting.Occupation))
                    {
                        // The counter is a field, so the six-row cap counts every row this
                        // instance has created, not just rows from this call.
                        if (m_flagNum >= 6)
                        {
                            break;
                        }
                        // IsShow may have added owned ids since the first pass sorted them.
                        m_haveGet.Sort();
                        if (m_haveGet.Count > 0)
                        {
                            // Example: owned ids {1001, 1003} give a threshold of 1003, so 1002 is
                            // skipped while 1003 and 1004 are listed.
                            if (tinkerSetting.itemid >= m_haveGet[m_haveGet.Count - 1] )
                            {
                                m_show = true;
                            } else
                            {
                                m_show = false;
                            }
                        }
                        else
                        {
                            m_show = true;
                        }
                        if (m_show)
                        {
                            Database.Equipment equp = Database.Equipment.Get(tinkerSetting.itemid);
                            // Name and sign are written on the template before cloning, so each
                            // clone takes the values for its own entry.
                            itemName.text = equp != null ? equp.Name : string.Empty;
                            // The sign shows at full scale when GetNoEnoughMaterialId returns true
                            // and is hidden at zero scale when it returns false.
                            canMakeSign.localScale = !ResourceMakeManager.GetNoEnoughMaterialId(tinkerSetting.NeedItem,
                                                                                               out noEnoughMaterialIds)
                                                         ? Vector3.zero
                                                         : Vector3.one;
                        
                            GameObject go = NGUITools.AddChild(m_itemListParent.gameObject, prefab);
                            // Only the first listed entry fills the detail view and has its toggle
                            // checked, which gives the panel a default selection.
                            if (i == 0)
                            {
                                UpdateDetail(tinkerSetting);
                                if (go != null)
                                {
                                    go.GetComponent<UIToggle>().SetValue(true);
                                }
                            }
                            if (go != null)
                            {
                                go.name = tinkerSetting.id.ToString();
                                // Rows are spaced 75 units downward; i only advances when a clone
                                // exists, so the third row sits at y = -150.
                                go.transform.localPosition = new Vector3(0, -75 * i, 0);
                                i ++;
                                UIEventListener lis = UIEventListener.Get(go);
                                lis.parameter = tinkerSetting;
                                lis.onClick += UpdateDetail;

                                m_flagNum ++;
                            }
                        }
                    }
                }
            }
        }
        panelTran.GetComponent<UIScrollView>().ResetPosition();
    }

    /// <summary>
    /// Reads the max level for careers 1 to 6 from the global setup keys maxlv1 to maxlv6; any
    /// other career value returns 0.
    /// </summary>
    private int GetMaxLevelByCareer(int carer)
    {
        switch (carer)
        {
            case 1:
            {
                return Database.GlobalSetup.Get("maxlv1").setpara.Get<int>();
            }
            case 2:
            {
                return Database.GlobalSetup.Get("maxlv2").setpara.Get<int>();
            }
            case 3:
            {
                return Database.GlobalSetup.Get("maxlv3").setpara.Get<int>();
            }
            case 4:
            {
                return Database.GlobalSetup.Get("maxlv4").setpara.Get<int>();
            }
            case 5:
            {
                return Database.GlobalSetup.Get("maxlv5").setpara.Get<int>();
            }
            case 6:
            {
                return Database.GlobalSetup.Get("maxlv6").setpara.Get<int>();
            }
        }
        return 0;
    }

    /// <summary>
    /// True only when the id is in the backpack and the recipe's order number equals the career's
    /// max level; calling IsShow also records the id as owned.
    /// </summary>
    private bool IsMaxLevelAndShow(uint id, int level, int career)
    {
        if (!IsShow(id) && level == GetMaxLevelByCareer(career))
        {
            return true;
        }
        return false;
    }

    // 记录已经拥有的装备
    private void IsGet (uint id)
    {
        for (int i = 0; i < m_equipList.Count; i++)
        {
            if (id == m_equipList[i].m_id && !m_haveGet.Contains(id))
            {
                m_haveGet.Add(id);
            }
        }
    }
    /// <summary>
    /// True when the id is in neither backpack list; IsInItem runs first, and IsInEquip is called
    /// only if the item search misses.
    /// </summary>
    private bool IsShow(uint id)
    {
        if (IsInItem(id) || IsInEquip(id))
        {
            return false;
        }
        return true;
    }
    private bool IsInItem(uint id)
    {
        for (int i = 0; i < m_itemInfo.Count; i++)
        {
            if (id == m_itemInfo[i].m_id)
            {
                if (!m_haveGet.Contains(id))
                {
                    m_haveGet.Add(id);
                }
                return true;
            }
        }
        return false;
    }
    private bool IsInEquip(uint id)
    {
        for (int i = 0; i < m_equipList.Count; i++)
        {
            if (id == m_equipList[i].m_id)
            {
                if (!m_haveGet.Contains(id))
                {
                    m_haveGet.Add(id);
                }
                return true;
            }
        }
        return false;
    }
}
