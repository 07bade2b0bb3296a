/*
 * Shows the cross-server arena high-rank history in a scroll list, using the same load pattern as
 * the current ranking. ComponentStart sorts entries newest first, destroys old rows, and counts
 * the local player's appearances for the summary line. It then starts a coroutine that writes one
 * entry into the hidden template's labels, clones the template into the grid and waits a frame
 * before the next entry. Here the first column shows a date instead of a rank icon.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Collections;
using Role;
using Database;
using Locale;
using Network.Messages;
using Noti;
using Network;
using Daily;
using GameSystem;
using Goods;
using Common;
using UI;
using Utils;

public class HistoryArenaRank : MonoBehaviour
{
    /// <summary>
    /// Vertical distance between rows.
    /// </summary>
    const float spaceIng = 60;
    /// <summary>
    /// Index of the next entry to load. It also sets that row's position; OnEnable resumes from it.
    /// </summary>
    int loadNum = 0;
    UILabel m_battleInfoLab;
    UIScrollView m_scrollView;
    GameObject m_rankListParent;
    GameObject m_rankCloneItem;
    UILabel[] m_rankInfoLab = new UILabel[6];
    string[] m_rankIconName = new string[] { "rank_rich", "rank_white", "rank_black" };

    List<CrosArenaBattleHighRank> infoList;

    void Awake()
    {
        m_battleInfoLab = transform.FindChild("Info/Value").GetComponent<UILabel>();
        m_scrollView = transform.FindChild("List").GetComponent<UIScrollView>();
        m_rankListParent = transform.FindChild("List/Grid").gameObject;
        var cloneParent = transform.FindChild("RankItemClone");
        // Zero scale keeps the template itself from being visible.
        cloneParent.localScale = Vector3.zero;
        m_rankCloneItem = cloneParent.gameObject;

        for (int i = 0, max = m_rankInfoLab.Length; i < max; i++)
        {
            // Labels are the template's children named 0 to 5.
            m_rankInfoLab[i] = cloneParent.FindChild(i.ToString()).GetComponent<UILabel>();
        }
    }

    void OnEnable()
    {
        StartCoroutine(UpdateRank());
    }

    IEnumerator UpdateRank()
    {
        if (infoList != null)
        {
            while (loadNum < infoList.Count)
            {
                // A null entry still uses up its index, leaving an empty slot in the layout.
                CrosArenaBattleHighRank temp = infoList[loadNum++];
                if (temp != null)
                {
                    // time
                    m_rankInfoLab[0].text = GameTime.GetTimeYMD(GameTime.GetDataTimeBySerTime(temp.m_time));
                    // name
                    m_rankInfoLab[1].text = temp.m_name;
                    // serverId
                    m_rankInfoLab[2].text = ServerStrings.ParseNotice(temp.m_servername);
                    // career
                    m_rankInfoLab[3].text = Goods.GoodsValue.GetEquipCareer(temp.m_career);
                    // force
                    m_rankInfoLab[4].text = temp.m_force.ToString();
                    // val
                    m_rankInfoLab[5].text = temp.m_arenaVal.ToString();

                    GameObject item = NGUITools.AddChild(m_rankListParent, m_rankCloneItem);
                    if (item != null)
                    {
                        // The third loaded entry sits at y -120, given a row spacing of 60.
                        item.transform.localPosition = new Vector3(0, -(loadNum - 1) * spaceIng);
                        yield return new WaitForEndOfFrame();
                    }
                }
            }
        }

        // Runs once every row has been added.
        m_scrollView.ResetPosition();
    }

    void UpdateRankInfo(List<CrosArenaBattleHighRank> info)
    {
        // Stops an earlier load so rows are not added twice. The sort reorders the caller's list
        // in place, putting larger m_time values first.
        StopAllCoroutines();
        loadNum = 0;
        infoList = info;

        if (info != null)
        {
            info.Sort((CrosArenaBattleHighRank a, CrosArenaBattleHighRank b) =>
            {
                return (a.m_time <= b.m_time ? 1 : -1);
            });
        }

        ClearItemInfo();
        SetLpRankDesc(info);
        StartCoroutine(UpdateRank());
    }

    void ClearItemInfo()
    {
        // Destroy is deferred to the end of the frame, so childCount stays fixed while this loop
        // runs.
        Transform t = m_rankListParent.transform;
        for (int i = 0; i < t.childCount; i++)
        {
            Destroy(t.GetChild(i).gameObject);
        }
    }

    /// <summary>
    /// Counts the entries whose role id is the local player's. A positive count fills the fixed
    /// format string; zero shows the not-on-list text.
    /// </summary>
    void SetLpRankDesc(List<CrosArenaBattleHighRank> info)
    {
        ulong lpId = PelnoTra.LPersistentData.lpRoleId;
        int lpCount = 0;
        if (info != null)
        {
            for (int i = 0; i < info.Count; i++)
            {
                if (info[i] != null && info[i].m_roleID == lpId)
                {
                    lpCount++;
                }
            }
        }
        if (lpCount > 0)
        {
            m_battleInfoLab.text = string.Format("上榜次数{0}", lpCount);
        }
        else
        {
            m_battleInfoLab.text = string.Format(TextManager.GetText_S(TextDef.Ui_PlayerNotOnList), TextManager.GetText_S(TextDef.Ui_PhysicsLess));
        }
    }

    public void ComponentStart(List<CrosArenaBattleHighRank> info)
    {
        UpdateRankInfo(info);
    }
}
