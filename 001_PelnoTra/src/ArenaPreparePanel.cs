/*
 * Awake finds one row per roster slot, as Members/0, Members/1 and so on, and draws every row
 * along with the current matching state. Row i shows the manager's i-th player, and slots past the
 * end of the list are blanked. UpdatePlayerInfo redraws every row when info is null, and otherwise
 * only the row whose data is that same object.
 */
using System.Collections.Generic;
using UnityEngine;
using Common;

/// <summary>
/// The cross-server arena roster: one row per member (name, level, force, ready mark) and a mark
/// while the roster is matching. Opening it makes the roster when there is none yet.
/// </summary>
public class ArenaPreparePanel : UIScene
{
    /// <summary>
    /// The array length comes from the manager's maximum, so the layout needs a Members/i child for
    /// each slot.
    /// </summary>
    private Transform[] m_rows = new Transform[CrossServerArenaManager.m_maxArenaCount];
    private GameObject m_matching;

    public static ArenaPreparePanel Open()
    {
        ArenaPreparePanel panel = UIManager.Instance.FindUISceneByType<ArenaPreparePanel>();
        if (panel == null)
        {
            panel = UIManager.Instance.OpenScene<ArenaPreparePanel>("UI/Panel/Arena/ArenaPreparePanel", true, true);
        }
        else
        {
            // Awake does not run again on a reused panel, so its rows are not redrawn here;
            // UpdatePlayerInfo refreshes them.
            panel.gameObject.SetActive(true);
        }
        return panel;
    }

    /// <summary>
    /// Destroys the panel; does nothing when no panel is kept.
    /// </summary>
    public static void Close()
    {
        ArenaPreparePanel panel = UIManager.Instance.FindUISceneByType<ArenaPreparePanel>();
        if (panel != null)
        {
            UIManager.Instance.CloseScene(panel, true);
        }
    }

    void Awake()
    {
        for (int i = 0; i < m_rows.Length; i++)
        {
            m_rows[i] = transform.Find("Members/" + i);
        }
        m_matching = transform.Find("Matching").gameObject;
        UIEventListener.Get(transform.Find("ButtonClose").gameObject).onClick = (GameObject go) =>
        {
            UIManager.Instance.CloseScene(this, true);
        };
        CrossServerArenaManager manager = CrossServerArenaManager.Instance;
        manager.GetArenaPlayerData(true);
        UpdatePlayerInfo(null, manager.isMatch);
    }

    /// <summary>
    /// Shows the row of info, or every row when info is null, and the matching mark.
    /// </summary>
    public void UpdatePlayerInfo(CrossServerArenaManager.ArenaPlayerData info, bool isMatch)
    {
        // Passing false reads the roster without making it.
        List<CrossServerArenaManager.ArenaPlayerData> list = CrossServerArenaManager.Instance.GetArenaPlayerData(false);
        for (int i = 0; i < m_rows.Length; i++)
        {
            // Slots past the end of the list get null, which ShowRow blanks.
            CrossServerArenaManager.ArenaPlayerData data = i < list.Count ? list[i] : null;
            // The test compares references, so info must be the object taken from this list; a
            // copy matches no row, and only the matching mark is updated.
            if (info == null || data == info)
            {
                ShowRow(m_rows[i], data);
            }
        }
        UpdateIsMatch(isMatch);
    }

    public void UpdateIsMatch(bool isMatch)
    {
        m_matching.SetActive(isMatch);
    }

    /// <summary>
    /// With null data, every label is emptied and the Leader and Ready marks are hidden.
    /// </summary>
    private void ShowRow(Transform row, CrossServerArenaManager.ArenaPlayerData data)
    {
        row.Find("Name").GetComponent<UILabel>().text = data == null ? string.Empty : data.name;
        row.Find("Level").GetComponent<UILabel>().text = data == null ? string.Empty : data.level.ToString();
        row.Find("Force").GetComponent<UILabel>().text = data == null ? string.Empty : data.force.ToString();
        row.Find("Leader").gameObject.SetActive(data != null && data.isLeader);
        row.Find("Ready").gameObject.SetActive(data != null && data.isPrepare);
    }
}
