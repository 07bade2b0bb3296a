using System.Text;
using UnityEngine;
using Database;
using Goods;
using Network;
using Network.Messages;

/// <summary>
/// Base of the crafting window's recipe lists (MakeItemsPanel, MakeEquipsPanel, MadeaArtifactPanel).
/// Start builds the list with InitItemList under m_itemListParent. The recipe picked (the first row,
/// or a row clicked) is shown in Detail: what it makes, each material with the count in the bag and
/// the count needed, and MakeBtn, which asks the server to make it.
/// </summary>
public abstract class MakeResTemp : MonoBehaviour
{
    protected Transform m_itemListParent;
    private UILabel m_detailName;
    private UILabel m_detailMaterials;
    private ItemTinker m_curTinker;

    void Start()
    {
        m_detailName = transform.FindChild("Detail/Name").GetComponent<UILabel>();
        m_detailMaterials = transform.FindChild("Detail/Materials").GetComponent<UILabel>();
        UIEventListener.Get(transform.FindChild("Detail/MakeBtn").gameObject).onClick = OnMake;
        InitItemList();
    }

    protected abstract void InitItemList();

    /// <summary>
    /// A row's click: the row carries its recipe in its listener's parameter.
    /// </summary>
    protected void UpdateDetail(GameObject go)
    {
        UpdateDetail(UIEventListener.Get(go).parameter as ItemTinker);
    }

    protected void UpdateDetail(ItemTinker tinker)
    {
        m_curTinker = tinker;
        m_detailName.text = GetMadeName(tinker);
        StringBuilder materials = new StringBuilder();
        for (int i = 0; i < tinker.NeedItem.itemIds.Count; i++)
        {
            int itemId = tinker.NeedItem.itemIds[i];
            Item item = Item.Get(itemId);
            if (materials.Length > 0)
            {
                materials.Append('\n');
            }
            materials.AppendFormat("{0} {1}/{2}", item != null ? item.name : string.Empty,
                                   Singleton<BackpackInfoManager>.Instance.GetItemCountInBag(itemId), tinker.NeedItem.counts[i]);
        }
        m_detailMaterials.text = materials.ToString();
    }

    // Items (sourceType 0) are named by the Item table, equipment and artifacts by Equipment.
    private static string GetMadeName(ItemTinker tinker)
    {
        if (tinker.sourceType == 0)
        {
            Item item = Item.Get(tinker.itemid);
            return item != null ? item.name : string.Empty;
        }
        Equipment equip = Equipment.Get(tinker.itemid);
        return equip != null ? equip.Name : string.Empty;
    }

    private void OnMake(GameObject go)
    {
        if (m_curTinker != null)
        {
            U2GS_ItemTinker msg = new U2GS_ItemTinker();
            msg.m_tinkerId = (uint)m_curTinker.id;
            Networker.Instance.SendMessage(msg);
        }
    }
}
