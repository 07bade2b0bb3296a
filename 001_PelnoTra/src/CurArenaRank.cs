/*
 * Shows the current cross-server arena ranking in a scroll list. ComponentStart sorts the list by
 * rank, destroys old rows, sets the local player's summary line and starts a coroutine. For each
 * entry, the coroutine writes into a hidden template row's labels, clones the template into the
 * grid and waits a frame before the next entry. OnEnable restarts the coroutine from loadNum, so a
 * load cut off by disabling the object resumes where it stopped.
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

public class CurArenaRank : MonoBehaviour
{
    /// <summary>
    /// Vertical distance between rows.
    /// </summary>
    const float spaceIng = 60;
    /// <summary>
    /// Index of the next entry to load. It also sets that row's vertical position.
    /// </summary>
    int loadNum = 0;
    UILabel m_battleInfoLab;
    UIScrollView m_scrollView;
    GameObject m_rankListParent;
    GameObject m_rankCloneItem;
    /// <summary>
    /// The six labels are found as the template's children named 0 to 5.
    /// </summary>
    UILabel[] m_rankInfoLab = new UILabel[6];
    /// <summary>
    /// Icons for ranks 1 to 3, picked by rank minus one.
    /// </summary>
    string[] m_rankIconName = new string[] { "rank_rich", "rank_white", "rank_black" };
    UISprite m_posIcon;

    List<CrosArenaBattleRank> infoList;

    void Awake()
    {
        m_battleInfoLab = transform.FindChild("Info/Value").GetComponent<UILabel>();
        m_scrollView = transform.FindChild("List").GetComponent<UIScrollView>();
        m_rankListParent = transform.FindChild("List/Grid").gameObject;
        var cloneParent = transform.FindChild("RankItemClone");
        // Zero scale keeps the template itself from being visible.
        cloneParent.localScale = Vector3.zero;
        m_rankCloneItem = cloneParent.gameObject;
        m_posIcon = cloneParent.FindChild("Icon").GetComponent<UISprite>();
        for (int i = 0, max = m_rankInfoLab.Length; i < max; i++)
        {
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
                // A null entry still uses up its index, so it leaves an empty slot in the row
                // layout.
                var temp = infoList[loadNum++];
                if (temp != null)
                {
                    // rank
                    if (temp.m_rankID > 0 && temp.m_rankID <= m_rankIconName.Length)
                    {
                        UIResourPath.SetAllSprite(ResourceType.Public, m_posIcon, m_rankIconName[temp.m_rankID - 1]);
                        m_rankInfoLab[0].text = string.Empty;
                    }
                    else
                    {
                        m_rankInfoLab[0].text = temp.m_rankID.ToString();
                        m_posIcon.spriteName = string.Empty;
                    }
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

                    // The template's labels are set just before cloning, so each clone carries
                    // that entry's values. The row sits at -(loadNum - 1) * 60; for example, the
                    // third entry goes to y -120.
                    GameObject item = NGUITools.AddChild(m_rankListParent, m_rankCloneItem);
                    if (item != null)
                    {
                        item.transform.localPosition = new Vector3(0, -(loadNum - 1) * spaceIng);
                        yield return new WaitForEndOfFrame();
                    }
                }
            }
        }

        // Runs once every row has been added.
        m_scrollView.ResetPosition();
    }

    void UpdateRankInfo(List<CrosArenaBattleRank> info)
    {
        // Stops an earlier load so two coroutines cannot both add rows. The sort reorders the
        // caller's list in place by ascending m_rankID.
        StopAllCoroutines();
        loadNum = 0;
        infoList = info;
        if (info != null)
        {
            info.Sort((CrosArenaBattleRank a, CrosArenaBattleRank b) =>
            {
                return (a.m_rankID - b.m_rankID);
            });
        }
        ClearItemInfo();
        SetLpRankDesc(info);
        StartCoroutine(UpdateRank());
    }

    /// <summary>
    /// Destroy is deferred to the end of the frame, so childCount stays fixed while this loop walks
    /// the children by index.
    /// </summary>
    void ClearItemInfo()
    {
        if (m_rankListParent != null)
        {
            Transform t = m_rankListParent.transform;
            for (int i = 0; i < t.childCount; i++)
            {
                Destroy(t.GetChild(i).gameObject);
            }
        }
    }

    /// <summary>
    /// Shows the local player's rank with its prefix text, or the not-on-list text when no entry
    /// has the local role id.
    /// </summary>
    void SetLpRankDesc(List<CrosArenaBattleRank> info)
    {
        ulong lpId = PelnoTra.LPersistentData.lpRoleId;
        CrosArenaBattleRank lpInfo = null;
        if (info != null)
        {
            lpInfo = info.Find(t => t.m_roleID == lpId);
        }
        if (lpInfo == null)
        {
            m_battleInfoLab.text = string.Format(TextManager.GetText_S(TextDef.Ui_PlayerNotOnList), TextManager.GetText_S(TextDef.Ui_PhysicsLess));
        }
        else
        {
            //上榜排名
            m_battleInfoLab.text = TextManager.GetText_S(TextDef.CrosArena_RankDesc) + lpInfo.m_rankID;
        }
    }

    public void ComponentStart(List<CrosArenaBattleRank> info)
    {
        UpdateRankInfo(info);
    }
}
