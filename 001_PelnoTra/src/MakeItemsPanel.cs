/*
 * Builds the item crafting list from recipe entries with source type 0 that the player's career
 * can use, and names each row from the item table. It follows the same pattern as the equipment
 * list: a zero-scale template is relabelled and cloned per entry, each row carries its recipe as
 * the click parameter, and the first row is selected. No ownership filter or row cap applies.
 */
using System.Collections.Generic;
using UnityEngine;
using Database;

/// <summary>
/// 制作物品
/// </summary>
public class MakeItemsPanel : MakeResTemp
{
    protected override void InitItemList()
    {
        List<int> ids = ItemTinker.GetKeys(true);
        Transform panelTran = transform.FindChild("ItemList/Panel");
        m_itemListParent = panelTran.FindChild("List");
        GameObject prefab = panelTran.FindChild("List/Item").gameObject;
        // The template row remains a child of the list, kept invisible at zero scale.
        prefab.transform.localScale = Vector3.zero;
        UILabel itemName = prefab.transform.FindChild("Name").GetComponent<UILabel>();
        Transform canMakeSign = prefab.transform.FindChild("CanMake");
        List<int> noEnoughMaterialIds = null;
        int i = 0;
        if (ids != null)
        {
            for (int j = 0; j < ids.Count; j++)
            {
                ItemTinker tinkerSetting = ItemTinker.Get(ids[j]);
                if (tinkerSetting != null && ItemCheck.CheckEquipCareer(tinkerSetting.Occupation)
                    && tinkerSetting.sourceType == 0)
                {
                    Database.Item item = Database.Item.Get(tinkerSetting.itemid);
                    // Names come from the item table instead of the equipment table; a missing
                    // record leaves the name empty.
                    itemName.text = item != null ? item.name : string.Empty;
                    // The sign is shown at full scale when GetNoEnoughMaterialId returns true and
                    // hidden at zero scale otherwise.
                    canMakeSign.localScale = !ResourceMakeManager.GetNoEnoughMaterialId(tinkerSetting.NeedItem,
                                                                                       out noEnoughMaterialIds)
                                                 ? Vector3.zero
                                                 : Vector3.one;
                    GameObject go = NGUITools.AddChild(m_itemListParent.gameObject, prefab);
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
                        // i counts only clones that were actually created, so rows stay evenly
                        // spaced at 75 units with no gaps.
                        go.transform.localPosition = new Vector3(0, -75*i, 0);
                        i++;
                        UIEventListener lis = UIEventListener.Get(go);
                        lis.parameter = tinkerSetting;
                        lis.onClick += UpdateDetail;
                    }
                }
            }
        }
        panelTran.GetComponent<UIScrollView>().ResetPosition();
    }
}
