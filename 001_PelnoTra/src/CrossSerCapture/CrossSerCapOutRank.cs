/*
 * Shows a ranking list requested from the server when the component wakes. Awake sends
 * U2GS_RequestCrosInterRanks and registers OnNetMessage for the GS2U_CrosInterRanks reply. The
 * handler sorts the entries, lays them out as rows cloned from the hidden template child "0", and
 * finds the local player's own rank by name. OnDestroy removes the clones and the registration.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace CrossSerCapture
{
    public class CrossSerCapOutRank : MonoBehaviour
    {
        private Transform m_list;
        private Transform m_node;
        private Network.NetMessageReg m_msgReg;
        
        private UILabel fumoMyRank;
        
        /// <summary>
        /// The template row is hidden before any reply can arrive. The request is sent before the
        /// handler is registered in the same call.
        /// </summary>
        void Awake()
        {
            m_list = transform.Find("List");
            m_node = m_list.Find("0");
            m_node.gameObject.SetActive(false);
            fumoMyRank = transform.Find("Info/Value").GetComponent<UILabel>();
            
            Network.Messages.U2GS_RequestCrosInterRanks msg = new Network.Messages.U2GS_RequestCrosInterRanks();
            Network.Networker.Instance.SendMessage(msg);
            m_msgReg = new Network.NetMessageReg(new KeyValuePair<Network.Messages.MessageType, Network.NetMessageHandler>[]
            {
                Network.NetMessageReg.Bind<Network.Messages.GS2U_CrosInterRanks>(OnNetMessage),
            });
        }

        void OnDestroy()
        {
            // Starts from the last child and stops before index 0, so the template row survives.
            for (int i = m_list.childCount - 1; i > 0; i--)
            {
                GameObject.Destroy(m_list.GetChild(i).gameObject);
            }
            if (m_msgReg != null)
            {
                m_msgReg.Dispose();
                m_msgReg = null;
            }
        }

        private void OnNetMessage(Network.Messages.GS2U_CrosInterRanks data)
        {
            if (data.m_ranks != null)
            {
                // Sorts ascending by rank id, so the list runs from rank 1 downward.
                data.m_ranks.Sort((Network.Messages.CrosInterRanks a, Network.Messages.CrosInterRanks b) =>
                {
                    return a.m_rankID.CompareTo(b.m_rankID);
                });
            }
            
            string my_str = string.Empty;
            string name = string.Empty;
            if (PelnoTra.LPersistentData.props != null)
            {
                name = PelnoTra.LPersistentData.props.GetBaseProp<string>(RolebaseAttribute.Name);
            }

            m_node.gameObject.SetActive(false);
            int index = 0;
            float height = m_node.GetComponent<BoxCollider>().size.y;
            // Places the first row at the top of the clip region. For example, a clip height of
            // 400 and a row height of 40 give (400 - 40) / 2 - 0.1 = 179.9, and the second row
            // lands at 139.9.
            float start_height = (m_list.GetComponent<UIPanel>().baseClipRegion.w - height) / 2.0f - 0.1f;
            for (int i = 0; data != null && data.m_ranks != null && i < data.m_ranks.Count; i++)
            {
                var info = data.m_ranks[i];
                // An empty name never matches. If several entries carry the player's name, the
                // last one wins.
                if (name.Length > 0 && name.Equals(info.m_name))
                {
                    my_str = string.Format(Locale.TextManager.GetText_S(Locale.TextDef.CrossSerCapture_CrosInterRank), info.m_rankID.ToString());
                }
                // Rows are reused by index name. Index 0 finds the template itself, so the first
                // entry fills the template rather than a clone.
                var node = m_list.Find(index.ToString());
                if (node == null)
                {
                    var go = UnityEngine.Object.Instantiate(m_node.gameObject) as GameObject;
                    node = go.transform;
                    node.name = index.ToString();
                    node.parent = m_list;
                    node.localScale = Vector3.one;
                }
                node.localPosition = new Vector3(m_node.localPosition.x, start_height - height * index, 0.0f);
                node.gameObject.SetActive(true);

                var icon = node.Find("Icon").GetComponent<UISprite>();
                var label = node.Find("0").GetComponent<UILabel>();

                // Rank ids 1 to 3 show a sprite and leave the number blank. Any other id,
                // including 0 or below, shows the number and hides the sprite.
                if (info.m_rankID > 0 && info.m_rankID <= 3)
                {
                    label.text = string.Empty;
                    icon.gameObject.SetActive(true);
                    if (info.m_rankID == 1)
                    {
                        icon.spriteName = "rank_rich";
                    }
                    else if (info.m_rankID == 2)
                    {
                        icon.spriteName = "rank_white";
                    }
                    else
                    {
                        icon.spriteName = "rank_black";
                    }
                }
                else
                {
                    label.text = info.m_rankID.ToString();
                    icon.gameObject.SetActive(false);
                }
                node.Find("1").GetComponent<UILabel>().text = info.m_name;
                node.Find("2").GetComponent<UILabel>().text = Database.ServerStrings.ParseNotice(info.m_servername);
                node.Find("3").GetComponent<UILabel>().text = Goods.GoodsValue.GetEquipCareer(info.m_carrer);
                node.Find("4").GetComponent<UILabel>().text = info.m_record.ToString();
                index++;
            }
            // Destroys rows left over from a longer earlier list. Max(index, 1) keeps child 0 even
            // when the reply is empty, and in that case it stays hidden.
            for (int i = m_list.childCount - 1, count = System.Math.Max(index, 1); i >= count; i--)
            {
                GameObject.Destroy(m_list.GetChild(i).gameObject);
            }

            // When the player was not found in the list, a localized fallback text is shown
            // instead.
            fumoMyRank.text = !string.IsNullOrEmpty(my_str) ? my_str : Locale.TextManager.GetText_S(Locale.TextDef.CrossSerCapture_CrosInterRankOut);
        }
    }
}
