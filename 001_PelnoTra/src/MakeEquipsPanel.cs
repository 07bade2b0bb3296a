/*
 * Builds the equipment crafting list from recipe entries with source type 1 that the player's
 * career can use, and names each row from the equipment table. Each matching entry becomes one
 * clone of the hidden template row, stacked downward, with a sign whose scale follows the material
 * check. Rows are not capped or filtered by ownership, and the first row is selected and shown in
 * the detail view.
 */
using System.Collections.Generic;
using UnityEngine;
using Database;
using Goods;
/// <summary>
/// 制作装备
/// </summary>
public class MakeEquipsPanel : MakeResTemp
{
    protected override void InitItemList()
    {
        List<int> ids = ItemTinker.GetKeys(true);
        Transform panelTran = transform.FindChild("ItemList/Panel");
        m_itemListParent = panelTran.FindChild("List");
        GameObject prefab = panelTran.FindChild("List/Item").gameObject;
        // The template stays in the list at zero scale; its label and sign are rewritten before
        // each clone is made.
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
                    && tinkerSetting.sourceType == 1)
                {
                    Database.Equipment equp = Database.Equipment.Get(tinkerSetting.itemid);
                    // A recipe with no equipment record gets an empty name, but its row is still
                    // created.
                    itemName.text = equp != null ? equp.Name : string.Empty;
                    canMakeSign.localScale = !ResourceMakeManager.GetNoEnoughMaterialId(tinkerSetting.NeedItem,
                                                                                       out noEnoughMaterialIds)
                                                 ? Vector3.zero
                                                 : Vector3.one;

                    GameObject go = NGUITools.AddChild(m_itemListParent.gameObject, prefab);
                    // The first matching entry fills the detail view and gets its toggle checked,
                    // even if creating its clone failed.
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
                        // Rows are spaced 75 units apart, so the fourth row sits at y = -225.
                        go.transform.localPosition = new Vector3(0, -75 * i, 0);
                        i++;
                        UIEventListener lis = UIEventListener.Get(go);
                        lis.parameter = tinkerSetting;
                        // The click handler reads the recipe from the listener's parameter, so
                        // each row opens its own entry.
                        lis.onClick += UpdateDetail;
                    }
                }
            }
        }
        panelTran.GetComponent<UIScrollView>().ResetPosition();
    }
}
