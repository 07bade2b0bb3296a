using System.Collections.Generic;
using Network;
using Network.Messages;

namespace Goods
{
    /// <summary>
    /// An item stack in the bag.
    /// </summary>
    public class ItemInfo
    {
        public uint m_id;
        public uint m_count;
    }

    /// <summary>
    /// A piece of equipment, in the bag or worn.
    /// </summary>
    public class EquipInfo
    {
        public uint m_id;
    }

    /// <summary>
    /// The role's bag as the server's last GS2U_BackpackInfo told it: the item stacks, the
    /// equipment in the bag, and the equipment worn.
    /// </summary>
    public class BackpackInfoManager : Singleton<BackpackInfoManager>
    {
        private List<ItemInfo> m_items = new List<ItemInfo>();
        private List<EquipInfo> m_equips = new List<EquipInfo>();
        private List<EquipInfo> m_wornEquips = new List<EquipInfo>();
        private NetMessageReg m_msgReg;

        public override void Initialize()
        {
            if (m_msgReg == null)
            {
                m_msgReg = new NetMessageReg(NetMessageReg.Bind<GS2U_BackpackInfo>(OnNetMessage));
            }
        }

        public override void Uninitialize()
        {
            if (m_msgReg != null)
            {
                m_msgReg.Dispose();
                m_msgReg = null;
            }
        }

        /// <summary>
        /// The equipment in the bag, and with includeWorn also the equipment worn.
        /// </summary>
        public List<EquipInfo> GetEquipList(bool includeWorn)
        {
            List<EquipInfo> list = new List<EquipInfo>(m_equips);
            if (includeWorn)
            {
                list.AddRange(m_wornEquips);
            }
            return list;
        }

        public List<ItemInfo> GetItemList()
        {
            return new List<ItemInfo>(m_items);
        }

        /// <summary>
        /// How many of the item the bag holds, over all its stacks.
        /// </summary>
        public int GetItemCountInBag(int itemId)
        {
            int count = 0;
            for (int i = 0; i < m_items.Count; i++)
            {
                if (m_items[i].m_id == itemId)
                {
                    count += (int)m_items[i].m_count;
                }
            }
            return count;
        }

        private void OnNetMessage(GS2U_BackpackInfo msg)
        {
            m_items.Clear();
            for (int i = 0; i < msg.m_itemIds.Count; i++)
            {
                ItemInfo item = new ItemInfo();
                item.m_id = msg.m_itemIds[i];
                item.m_count = msg.m_itemCounts[i];
                m_items.Add(item);
            }
            m_equips = ToEquipList(msg.m_equipIds);
            m_wornEquips = ToEquipList(msg.m_wornEquipIds);
        }

        private static List<EquipInfo> ToEquipList(List<uint> ids)
        {
            List<EquipInfo> list = new List<EquipInfo>();
            for (int i = 0; i < ids.Count; i++)
            {
                EquipInfo equip = new EquipInfo();
                equip.m_id = ids[i];
                list.Add(equip);
            }
            return list;
        }
    }
}
