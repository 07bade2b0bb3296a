/*
 * Shows a ranking table opened from the info overlay's status button. Awake hides the template row
 * "0" and sends U2GS_RequestLineRank. The public OnNetMessage takes a GS2U_InterLineRank reply,
 * sorts it with NodeComparer and fills reused or cloned rows. OnPreDestroy removes every clone and
 * keeps the template.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Common;

namespace CrossSerCapture
{
    public class CrossSerCapRank : UIScene
    {
        private Transform m_list;
        private Transform m_node;

        /// <summary>
        /// Reuses and reactivates the open instance, or loads the prefab when none exists.
        /// </summary>
        public static CrossSerCapRank Open()
        {       
            CrossSerCapRank panel = Singleton<UIManager>.Instance.FindUISceneByType<CrossSerCapRank>();
            if (panel == null)
            {
                panel = Singleton<UIManager>.Instance.OpenScene<CrossSerCapRank>("UI/Panel/CrossSerCapture/CrossSerCapRank", true, true, true);
            }
            else
            {
                panel.gameObject.SetActive(true);
            }
            return panel;
        }
        
        public static void Close()
        {
            CrossSerCapRank panel = Singleton<UIManager>.Instance.FindUISceneByType<CrossSerCapRank>();
            if (panel != null)
            {
                Singleton<UIManager>.Instance.CloseScene(panel, true);
            }
        }

        /// <summary>
        /// Only sends the request here; no handler is registered in this class. Rows appear when
        /// OnNetMessage is called with the reply.
        /// </summary>
        void Awake()
        {
            m_list = transform.Find("Content/List");
            m_node = m_list.Find("0");
            m_node.gameObject.SetActive(false);
            UIEventListener.Get(transform.Find("ButtonClose").gameObject).onClick
                = (GameObject _go) =>
                {
                    Singleton<UIManager>.Instance.CloseScene(this, true);
                };
            Network.Messages.U2GS_RequestLineRank msg = new Network.Messages.U2GS_RequestLineRank();
            Network.Networker.Instance.SendMessage(msg);
        }

        protected override void OnPreDestroy()
        {
            // Stops before index 0 so the template row is kept.
            for (int i = m_list.childCount - 1; i > 0; i--)
            {
                GameObject.Destroy(m_list.GetChild(i).gameObject);
            }
        }

        /// <summary>
        /// Lays out rows the same way as the other rank list, but without the 0.1 offset. For
        /// example, a clip height of 400 and a row height of 40 put row 0 at 180 and row 1 at 140.
        /// </summary>
        public void OnNetMessage(Network.Messages.GS2U_InterLineRank data)
        {
            m_node.gameObject.SetActive(false);
            int index = 0;
            float height = m_node.GetComponent<BoxCollider>().size.y;
            float start_height = (m_list.GetComponent<UIPanel>().baseClipRegion.w - height) / 2.0f;
            if (data != null && data.m_ranks != null)
            {
                data.m_ranks.Sort(m_com);
            }
            for (int i = 0; data != null && data.m_ranks != null && i < data.m_ranks.Count; i++)
            {
                var info = data.m_ranks[i];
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
                // The shown rank comes from the row's position after sorting, not from any value
                // in the message.
                node.Find("rank").GetComponent<UILabel>().text = (index + 1).ToString();
                node.Find("name").GetComponent<UILabel>().text = info.m_name;
                node.Find("kill").GetComponent<UILabel>().text = info.m_killnum.ToString();
                node.Find("server").GetComponent<UILabel>().text = Database.ServerStrings.ParseNotice(info.m_sname);
                node.Find("dead").GetComponent<UILabel>().text = info.m_deadnum.ToString();
                node.Find("number").GetComponent<UILabel>().text = info.m_boxnum.ToString();
                index++;
            }
            // Removes rows beyond the new count and always keeps child 0.
            for (int i = m_list.childCount - 1, count = System.Math.Max(index, 1); i >= count; i--)
            {
                GameObject.Destroy(m_list.GetChild(i).gameObject);
            }
        }

        /// <summary>
        /// Orders entries by box count descending, then kill count descending. For example, (5
        /// boxes, 2 kills) comes before (3, 9), and (5, 7) comes before (5, 2). Equal pairs compare
        /// as 0.
        /// </summary>
        private class NodeComparer : IComparer<Network.Messages.InterLine>
        {
            public int Compare(Network.Messages.InterLine x, Network.Messages.InterLine y)
            {
                if (x.m_boxnum != y.m_boxnum)
                {
                    return y.m_boxnum - x.m_boxnum;
                }
                return y.m_killnum - x.m_killnum;
            }
        }
        private NodeComparer m_com = new NodeComparer();
    }
}
