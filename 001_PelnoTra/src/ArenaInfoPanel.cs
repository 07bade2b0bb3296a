/*
 * Open reuses the kept overlay or makes one, then ShowRoleList refills it from the message. Each
 * fighter's row is the template row "0" or a copy of it, stacked k_rowHeight apart and kept in
 * m_roleRows under the fighter's id so that PlayerDead can mark it. CountDown, repeated every
 * second from Awake until OnPreDestroy cancels it, writes the time left from m_endTime.
 */
using System.Collections.Generic;
using UnityEngine;
using Common;
using Network.Messages;

/// <summary>
/// The arena battle's overlay: the fighters, each marked when dead, and the time left (mm:ss).
/// </summary>
public class ArenaInfoPanel : UIScene
{
    /// <summary>
    /// Row i sits k_rowHeight * i below the template; row 2, for example, sits 80 below it.
    /// </summary>
    private const float k_rowHeight = 40.0f;

    private Transform m_list;
    private Transform m_node;
    private UILabel m_time;
    private int m_endTime;
    private Dictionary<ulong, Transform> m_roleRows = new Dictionary<ulong, Transform>();

    public static ArenaInfoPanel Open(GS2U_ArenaRoleList msg)
    {
        ArenaInfoPanel panel = UIManager.Instance.FindUISceneByType<ArenaInfoPanel>();
        if (panel == null)
        {
            panel = UIManager.Instance.OpenScene<ArenaInfoPanel>("UI/Panel/Arena/ArenaInfoPanel", true, true);
        }
        else
        {
            panel.gameObject.SetActive(true);
        }
        panel.ShowRoleList(msg);
        return panel;
    }

    void Awake()
    {
        m_list = transform.Find("List");
        m_node = m_list.Find("0");
        m_node.gameObject.SetActive(false);
        m_time = transform.Find("Time").GetComponent<UILabel>();
        m_time.text = string.Empty;
        InvokeRepeating("CountDown", 0.0f, 1.0f);
    }

    protected override void OnPreDestroy()
    {
        CancelInvoke("CountDown");
    }

    public void PlayerDead(ulong id)
    {
        Transform row;
        // An id that is not in the current list is ignored.
        if (m_roleRows.TryGetValue(id, out row))
        {
            row.Find("Dead").gameObject.SetActive(true);
        }
    }

    private void ShowRoleList(GS2U_ArenaRoleList msg)
    {
        // The end is kept in whole seconds of unscaled time, so Time.timeScale does not change the
        // countdown; unscaledTime 12.7 and m_time 90 give 102. CountDown runs at once so the label
        // does not wait for the next repeat.
        m_endTime = (int)Time.unscaledTime + msg.m_time;
        CountDown();
        // Rows are reused for the new list, so ids from the earlier list must not keep pointing at
        // them.
        m_roleRows.Clear();
        int index = 0;
        for (int i = 0; msg.m_roleList != null && i < msg.m_roleList.Count; i++)
        {
            ArenaRole role = msg.m_roleList[i];
            // Row 0 is the template itself; the others are copies of it, kept for later lists.
            Transform node = m_list.Find(index.ToString());
            if (node == null)
            {
                node = NGUITools.AddChild(m_list.gameObject, m_node.gameObject).transform;
                node.name = index.ToString();
            }
            node.localPosition = new Vector3(m_node.localPosition.x, m_node.localPosition.y - k_rowHeight * index, 0.0f);
            node.gameObject.SetActive(true);
            node.Find("Name").GetComponent<UILabel>().text = role.m_name;
            node.Find("Dead").gameObject.SetActive(false);
            // If two fighters share an id, the later row wins.
            m_roleRows[role.m_id] = node;
            index++;
        }
        // Destroys the rows left over from a longer earlier list but always keeps row 0, the
        // template; with 5 rows and 3 fighters, rows 4 and 3 go.
        for (int i = m_list.childCount - 1, count = System.Math.Max(index, 1); i >= count; i--)
        {
            GameObject.Destroy(m_list.GetChild(i).gameObject);
        }
    }

    private void CountDown()
    {
        // Clamped at zero once the end has passed; 125 seconds left shows as 02:05.
        int cd = System.Math.Max(m_endTime - (int)Time.unscaledTime, 0);
        m_time.text = string.Format("{0:D2}:{1:D2}", cd / 60, cd % 60);
    }
}
