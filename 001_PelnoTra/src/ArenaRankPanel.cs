/*
 * Both public Open overloads go through the private Open, which finds the kept panel or makes one.
 * Each then shows its own list, hides the other and passes the message's ranks to the shown list's
 * ComponentStart. The close button destroys the panel.
 */
using UnityEngine;
using Common;
using Network.Messages;

/// <summary>
/// The arena rankings, in two lists: the current ranking (CurArenaRank) and the history
/// (HistoryArenaRank). Each message shows its own list and hides the other.
/// </summary>
public class ArenaRankPanel : UIScene
{
    private CurArenaRank m_cur;
    private HistoryArenaRank m_history;

    public static ArenaRankPanel Open(GS2U_CrosArenaBattleRanks msg)
    {
        ArenaRankPanel panel = Open();
        panel.m_history.gameObject.SetActive(false);
        panel.m_cur.gameObject.SetActive(true);
        panel.m_cur.ComponentStart(msg.m_ranks);
        return panel;
    }

    public static ArenaRankPanel Open(GS2U_CrosArenaBattleHighRanks msg)
    {
        ArenaRankPanel panel = Open();
        panel.m_cur.gameObject.SetActive(false);
        panel.m_history.gameObject.SetActive(true);
        panel.m_history.ComponentStart(msg.m_ranks);
        return panel;
    }

    private static ArenaRankPanel Open()
    {
        ArenaRankPanel panel = UIManager.Instance.FindUISceneByType<ArenaRankPanel>();
        if (panel == null)
        {
            panel = UIManager.Instance.OpenScene<ArenaRankPanel>("UI/Panel/Arena/ArenaRankPanel", true, true);
        }
        else
        {
            // A kept panel may be hidden, so it is made active again before a list is filled.
            panel.gameObject.SetActive(true);
        }
        return panel;
    }

    void Awake()
    {
        // The layout's Cur and History children must carry these components; otherwise both Open
        // overloads fail when they touch them.
        m_cur = transform.Find("Cur").GetComponent<CurArenaRank>();
        m_history = transform.Find("History").GetComponent<HistoryArenaRank>();
        UIEventListener.Get(transform.Find("ButtonClose").gameObject).onClick = (GameObject go) =>
        {
            UIManager.Instance.CloseScene(this, true);
        };
    }
}
