/*
 * Keeps the client-side state of the local player's cross-server arena team and sends arena and
 * capture-battle network messages to their panels. Initialize binds one OnNetMessage overload per
 * message type and loads buff ids from global setup; Uninitialize disposes that binding and clears
 * the data. The team roster lives in m_curArenaPlayerData: member update, delete and prepare
 * messages change it, and each change ends in UpdatePanel or the isMatch setter, which refresh the
 * prepare panel and the main-screen activity button. Stage descriptions are built from the
 * "arena_Title" setup on first read, sorted by threshold and cached statically.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Network;
using Network.Messages;
using Common;
using Locale;
using Database;
using Utils;
using Daily;
using Goods;
using LuaInterface;
using GodsRoad;
using Outfit;
using ND.TableDefault;
using PelnoTra;
using property;
using Common.Models;
using EventData;
using Effect;
using Role;
using PVP;
using NpcAI;
using NTag;
using Space.UI;
using Team;
using CoinLottery;
using PackExchange;
using Shared.Random;
using Function;

public class CrossServerArenaManager : Singleton<CrossServerArenaManager> 
{
    /// <summary>
    /// One roster entry. It is filled either from a player in the active scene or from a server
    /// member record.
    /// </summary>
    public class ArenaPlayerData
    {
        public ulong id;
        public ulong code;
        public string name;
        public bool isLeader;
        public byte level;
        public byte career;
        public ulong force;
        public uint arenaVal;
        public bool isPrepare;

        /// <summary>
        /// Builds the entry for a scene player found by code. If there is no active scene, or no
        /// player or props, every field keeps its default (id 0, name null, isPrepare false).
        /// Otherwise the entry is marked as leader and prepared, with arena value 0.
        /// </summary>
        public ArenaPlayerData(ulong code)
        {
            Scene scene = WorldState.activeScene;
            if (scene == null)
                return;
            Player player = scene.Find<Player>(code);
            RolePropertyComponent props = player == null ? null : player.props;
            if (props != null)
            {
                this.code = code;
                id = props.GetBaseProp<ulong>(RolebaseAttribute.RoleID);
                name = props.GetBaseProp<string>(RolebaseAttribute.Name);
                isLeader = true;
                // The byte casts keep only the low 8 bits of the int properties.
                level = (byte)props.GetBaseProp<int>(RolebaseAttribute.Level);
                career = (byte)props.GetBaseProp<int>(RolebaseAttribute.Career);
                force = props.GetBaseProp<ulong>(RolebaseAttribute.PriProp_PlayerForce);
                arenaVal = 0;
                isPrepare = true;
            }
        }

        public ArenaPlayerData(ArenaTeamMemberInfo info)
        {
            SetInfo(info);
        }

        /// <summary>
        /// Overwrites every field from the server record. A null record leaves the entry unchanged.
        /// </summary>
        public void SetInfo(ArenaTeamMemberInfo info)
        {
            if (info != null)
            {
                id = info.m_id;
                code = info.m_code;
                name = info.m_name;
                isLeader = info.m_isLeader;
                level = info.m_level;
                career = info.m_career;
                force = info.m_force;
                arenaVal = info.m_arenaVal;
                isPrepare = info.m_isPrepare;
            }
        }
    }

    /// <summary>
    /// Pairs an arena value threshold with the title text shown once that threshold is reached.
    /// </summary>
    public class ArenaStageData
    {
        public int stageValue;
        public string stageDesc;
        #region Constructor

        public ArenaStageData()
        {

        }

        #endregion Constructor
    }


    /// <summary>
    /// m_isMatch is the backing field of isMatch. Code that writes through the property also
    /// refreshes the UI; this field alone does not.
    /// </summary>
    NetMessageReg m_msgReg;
    bool m_isMatch;
    /// <summary>
    /// Current roster. Lookups by id return the first entry whose id matches.
    /// </summary>
    List<ArenaPlayerData> m_curArenaPlayerData = new List<ArenaPlayerData>();
    /// <summary>
    /// Static cache filled by GetArenaStageData. UninitializeData does not reset it.
    /// </summary>
    private static ArenaStageData[] arenaStageData = null;
    /// <summary>
    /// Buff ids read from the "maze_buff" setup array during Initialize.
    /// </summary>
    public List<int> CaptureBuffID = new List<int>();

    /// <summary>
    /// Denominator of the main button counter, so 2 members show as 2 against 3.
    /// </summary>
    public const int m_maxArenaCount = 3; // 竞技战队上限

    /// <summary>
    /// The last income message received. It is overwritten even when that message is null.
    /// </summary>
    public GS2U_InterPlayerIncome CaptureBattleData;

    /// <summary>
    /// Each Bind pairs a message type with the OnNetMessage overload taking that type.
    /// </summary>
    public override void Initialize()
    {
        m_msgReg = new NetMessageReg(new KeyValuePair<Network.Messages.MessageType, NetMessageHandler>[]{
            NetMessageReg.Bind<GS2U_UpdateArenaTeamMember>(OnNetMessage),
            NetMessageReg.Bind<DeleteArenaTeamMember>(OnNetMessage),
            NetMessageReg.Bind<GS2U_ArenaRoleList>(OnNetMessage),
            NetMessageReg.Bind<GS2U_ArenaRoleDead>(OnNetMessage),
            NetMessageReg.Bind<GS2U_ArenaBattleList>(OnNetMessage),
            NetMessageReg.Bind<CrosArenaMatch>(OnNetMessage),
            NetMessageReg.Bind<ArenaTeamMemberPrepare>(OnNetMessage),
            NetMessageReg.Bind<GS2U_CrosArenaBattleRanks>(OnNetMessage),
            NetMessageReg.Bind<GS2U_CrosArenaBattleHighRanks>(OnNetMessage),
            NetMessageReg.Bind<GS2U_InterPlayerIncome>(OnNetMessage),
            NetMessageReg.Bind<GS2U_NoticCd>(OnNetMessage),
            NetMessageReg.Bind<GS2U_NoticSys>(OnNetMessage),
            NetMessageReg.Bind<GS2U_InterLineRank>(OnNetMessage),
            NetMessageReg.Bind<GS2U_OpenInterAc>(OnNetMessage),
        });

        // Clearing first keeps a second Initialize from duplicating ids. The loop condition
        // re-checks setuo and setpara, so a missing setup leaves the list empty.
        CaptureBuffID.Clear();
        GlobalSetup setuo = GlobalSetup.Get("maze_buff");
        for (int i = 0; setuo != null && setuo.setpara != null && i < setuo.setpara.GetArrayCount(); i++)
        {
            CaptureBuffID.Add(setuo.setpara.Get<int>(i));
        }
        
    }

    /// <summary>
    /// Disposes the message binding before clearing data, then nulls it so a repeated call skips
    /// disposal.
    /// </summary>
    public override void Uninitialize()
    {
        if (m_msgReg != null)
        {
            m_msgReg.Dispose();

            m_msgReg = null;
        }

        UninitializeData();
    }

    /// <summary>
    /// ClearData sets isMatch through the property, so this also refreshes the prepare panel and
    /// the main button.
    /// </summary>
    public void UninitializeData()
    {
        ClearData();

        CaptureBattleData = null;
        CaptureBuffID.Clear();
    }

    void OnNetMessage(GS2U_UpdateArenaTeamMember msg)
    {
        // isLpEnter is read before the updates run. As a result, isLpData becomes true only when
        // the local player joins a roster it was not already in, and only then does UpdatePanel
        // open the prepare panel; in every other case it just refreshes a panel that is already
        // open.
        bool isLpData = false;
        ulong lpId = PelnoTra.LPersistentData.lpRoleId;
        bool isLpEnter = (GetArenaPlayerDataById(lpId) != null); // 自己已经进入
        if (msg != null && msg.m_teamMemberInfos != null)
        {
            for (int i = 0; i < msg.m_teamMemberInfos.Count; i++)
            {
                var temp = msg.m_teamMemberInfos[i];
                UpdateArenaTeamMember(temp);
                if (!isLpEnter && temp != null && temp.m_id == lpId)
                {
                    isLpData = true;
                }
            }
        }
        UpdatePanel(isLpData);
    }

    void OnNetMessage(DeleteArenaTeamMember msg)
    {
        if (msg != null)
        {
            // When the local player is removed, the whole roster is dropped and the panel closed.
            // The prompt is shown only when m_isMyself is false.
            if (msg.m_id == PelnoTra.LPersistentData.lpRoleId)
            {
                if (!msg.m_isMyself) // 排除正常队伍离开情况
                {
                    var msgPanel = SinglePanelMgr.Instance;
                    msgPanel.MessagePanel(MsgType.SystemPrompt, TextManager.GetText_S(TextDef.CrossArena_ClosePanel), null, null, 0, MsgPriority.Low, true);
                }
                ClearData();
                ClosePanel();
                UpdateMainPanelShowInfo();
            }
            else
            {
                // Removing another member only drops that entry; unknown ids change nothing before
                // the refresh.
                var temp = GetArenaPlayerDataById(msg.m_id);
                if (temp != null)
                {
                    m_curArenaPlayerData.Remove(temp);
                }
                UpdatePanel(false);
            }
        }
    }

    void OnNetMessage(GS2U_ArenaRoleList msg)
    {
        if (msg != null)
        {
            ArenaInfoPanel.Open(msg);
        }
    }

    void OnNetMessage(GS2U_ArenaRoleDead msg)
    {
        if (msg != null)
        {
            // Ignored when no ArenaInfoPanel is open.
            var panel = UIManager.Instance.FindUISceneByType<ArenaInfoPanel>();
            if (panel != null)
            {
                panel.PlayerDead(msg.m_id);
            }
        }
    }

    void OnNetMessage(GS2U_ArenaBattleList msg)
    {
        if (msg != null)
        {
            ArenaResultPanel.Open(msg);
        }
    }

    void OnNetMessage(CrosArenaMatch msg)
    {
        if (msg != null)
        {
            // The assignment goes through the isMatch setter, which refreshes the panels.
            isMatch = msg.m_isMatch;
        }
    }

    void OnNetMessage(ArenaTeamMemberPrepare msg)
    {
        if (msg != null)
        {
            // Prepare flags for ids missing from the roster are ignored. Passing info makes
            // UpdatePanel refresh just that entry and skip the main button.
            var info = GetArenaPlayerDataById(msg.m_id);
            if (info != null)
            {
                info.isPrepare = msg.m_isPrepare;
                UpdatePanel(false, info);
            }
        }
    }

    void OnNetMessage(GS2U_CrosArenaBattleRanks msg)
    {
        if (msg != null)
        {
            ArenaRankPanel.Open(msg);
        }
    }

    void OnNetMessage(GS2U_CrosArenaBattleHighRanks msg)
    {
        if (msg != null)
        {
            ArenaRankPanel.Open(msg);
        }
    }

    /// <summary>
    /// 远古战场
    /// </summary>
    void OnNetMessage(GS2U_InterPlayerIncome msg)
    {
        // Stored before the null check, so a null message clears the stored data.
        CaptureBattleData = msg;
        if (msg != null)
        {
            // Without an active scene, mapId stays 0 and map stays null when MapIsCrossSerCapture
            // is asked.
            int mapId = 0;
            if(WorldState.activeScene != null)
            {
                mapId = WorldState.activeScene.mapId; 
            }
            Mapsetting map = null;
            if(mapId > 0)
            {
                map = Mapsetting.Get(mapId);
            }
            if (MapUtil.MapIsCrossSerCapture(map))
            {
                var captureCap = CrossSerCapture.CrossSerCapInfoPanel.Open();
                if (captureCap != null)
                {
                    captureCap.DisplayCurInfo(msg);
                    captureCap.NotifyTime(msg.m_cd);
                }
            }
        }
    }

    /// <summary>
    /// 远古战场
    /// </summary>
    void OnNetMessage(GS2U_NoticCd msg)
    {
        // The message contents are not read; the open panel always receives 10.
        var cap = UIManager.Instance.FindUISceneByType<CrossSerCapture.CrossSerCapInfoPanel>();
        if (cap != null)
        {
            cap.NotifyRemainTime(10);
        }
    }


    void OnNetMessage(GS2U_NoticSys msg)
    {
        var cap = UIManager.Instance.FindUISceneByType<CrossSerCapture.CrossSerCapInfoPanel>();
        if (cap != null)
        {
            cap.SendChatInfo(msg);
        }
    }

    void OnNetMessage(GS2U_InterLineRank msg)
    {
        // Opens the rank panel first, then passes the message to it.
        var cap = CrossSerCapture.CrossSerCapRank.Open();
        if (cap != null)
        {
            cap.OnNetMessage(msg);
        }
    }

    void OnNetMessage(GS2U_OpenInterAc msg)
    {
        // The message contents are not read; only the entry tip is opened.
        CrossSerCapture.EnterCrossSerCaptureTip.Open();
    }

    public void ClearData()
    {
        m_curArenaPlayerData.Clear();
        isMatch = false;
    }
    
    /// <summary>
    /// Updates the entry with the same id, or appends a new one. Returns the entry, or null for
    /// null info.
    /// </summary>
    public ArenaPlayerData UpdateArenaTeamMember(ArenaTeamMemberInfo info)
    {
        ArenaPlayerData temp = null;
        if (info != null)
        {
            temp = GetArenaPlayerDataById(info.m_id);
            if (temp != null)
            {
                temp.SetInfo(info);
            }
            else
            {
                temp = new ArenaPlayerData(info);
                m_curArenaPlayerData.Add(temp);
            }
        }
        return temp;
    }

    public ArenaPlayerData GetArenaPlayerDataById(ulong id)
    {
        return m_curArenaPlayerData.Find(t => t.id == id);
    }

    /// <summary>
    /// Only when needCreat is true and the roster is empty does this add the local player, send a
    /// ready request and, if the local player leads the team, send one add request per other
    /// non-null teammate. It returns the live roster list, not a copy.
    /// </summary>
    public List<ArenaPlayerData> GetArenaPlayerData(bool needCreat)
    {
        if (needCreat && m_curArenaPlayerData.Count <= 0)
        {
            m_curArenaPlayerData.Add(new ArenaPlayerData(PelnoTra.LPersistentData.playerCode));

            Networker.Instance.SendMessage(new U2GS_ReadyArena());

            if(Singleton<TeamManager>.Instance.isLpLeader())
            {
                ulong lpId = LPersistentData.lpRoleId;
                var list = Singleton<TeamManager>.Instance.teamMembers;
                if (list != null)
                {
                    for(int i = 0; i < list.Count; i++)
                    {
                        if(list[i] != null && list[i].m_playerID != lpId)
                        {
                            U2GS_AddArenaTeamMember msg = new U2GS_AddArenaTeamMember();
                            msg.m_id = list[i].m_playerID;
                            Networker.Instance.SendMessage(msg);
                        }
                    }
                }
            }
        }
        return m_curArenaPlayerData; 
    }

    /// <summary>
    /// An empty roster counts as all prepared; a null entry counts as not prepared.
    /// </summary>
    public bool AllPlayerIsPrepare()
    {
        bool isPrepare = true;
        for (int i = 0; i < m_curArenaPlayerData.Count; i++)
        {
            if (m_curArenaPlayerData[i] == null || !m_curArenaPlayerData[i].isPrepare)
            {
                isPrepare = false;
                break;
            }
        }
        return isPrepare;
    }

    /// <summary>
    /// False when the local player is not in the roster.
    /// </summary>
    public bool LPIsLeader()
    {
        var info = GetArenaPlayerDataById(PelnoTra.LPersistentData.lpRoleId);
        return info != null && info.isLeader;
    }

    /// <summary>
    /// needOpen opens the prepare panel; otherwise only an already-open panel is updated. A null
    /// info means a whole-roster refresh, which also refreshes the main button.
    /// </summary>
    public void UpdatePanel(bool needOpen, ArenaPlayerData info = null)
    {
        ArenaPreparePanel panel = null;
        if (needOpen)
        {
            panel = ArenaPreparePanel.Open();
        }
        else
        {
            panel = UIManager.Instance.FindUISceneByType<ArenaPreparePanel>();
        }

        if (panel != null)
        {
            panel.UpdatePlayerInfo(info, m_isMatch);
        }

        if (info == null)
        {
            UpdateMainPanelShowInfo();
        }
    }

    public void UpdatePanelMatch(bool isMatch)
    {
        ArenaPreparePanel panel = UIManager.Instance.FindUISceneByType<ArenaPreparePanel>();
        if (panel != null)
        {
            panel.UpdateIsMatch(isMatch);
        }

        UpdateMainPanelShowInfo();
    }

    /// <summary>
    /// The button is changed only while the cross-arena daily is valid and active. With members, it
    /// shows the match or idle template filled with count and cap; for example, 2 members while
    /// matching gives the match text with 2 and 3. An empty roster shows the fixed Matched text.
    /// Clicking the button opens the prepare panel.
    /// </summary>
    public void UpdateMainPanelShowInfo()
    {
        if (DailyManager.Instance.CheckValid(DailyType.CrossServerArena) && DailyManager.Instance.IsDailyActive((int)ActiveID.CrossArena))
        {
            string info = string.Empty;
            if (m_curArenaPlayerData.Count > 0)
            {
                info = string.Format(isMatch == true ? TextManager.GetText_S(TextDef.CrossArena_Match) : TextManager.GetText_S(TextDef.CrossArena_MainBtn), m_curArenaPlayerData.Count, m_maxArenaCount);
            }
            else
            {
                info = TextManager.GetText_S(TextDef.CrossArena_Matched);
            }
            MainPanel.SetTempActivityBtn(info, "gantanhao", () =>
            {
                ArenaPreparePanel.Open();
            });
        }
    }

    public void ClosePanel()
    {
        ArenaPreparePanel.Close();
    }

    /// <summary>
    /// The setter refreshes the panels on every write, even when the value does not change.
    /// </summary>
    public bool isMatch
    {
        get { return m_isMatch; }
        set 
        {
            m_isMatch = value;
            UpdatePanelMatch(m_isMatch);
        }
    }

    /// <summary>
    /// Walks the stages in ascending threshold order and keeps the last description whose threshold
    /// is at or below value, stopping at the first higher threshold. With thresholds 0, 100 and
    /// 200, a value of 150 yields the 100 stage's text; a value below every threshold yields an
    /// empty string.
    /// </summary>
    public static string GetArenaDesc(int value)
    {
        string desc = string.Empty;
        var list = GetArenaStageData;
        if (list != null)
        {
            for(int i = 0; i < list.Length; i++)
            {
                if(list[i] != null)
                {
                    if(value >= list[i].stageValue)
                    {
                        desc = list[i].stageDesc;
                    }
                    else
                    {
                        break;
                    }
                }
            }
        }
        return desc;
    }

    /// <summary>
    /// Indexes 1 to 6 pick their own title; any other index falls back to title 1.
    /// </summary>
    public static string GetArenaDescByIndex(int index)
    {
        TextDef def;
        switch(index)
        {
            case 1: def = TextDef.CrossArena_Title1; break;
            case 2: def = TextDef.CrossArena_Title2; break;
            case 3: def = TextDef.CrossArena_Title3; break;
            case 4: def = TextDef.CrossArena_Title4; break;
            case 5: def = TextDef.CrossArena_Title5; break;
            case 6: def = TextDef.CrossArena_Title6; break;
            default: def = TextDef.CrossArena_Title1; break;
        }
        return TextManager.GetText_S(def);
    }

    public static ArenaStageData[] GetArenaStageData
    {
        get
        {
            if (arenaStageData == null)
            {
                // If the setup or its parameters are missing, the cache stays null, so the next
                // read tries again.
                GlobalSetup setupData = GlobalSetup.Get("arena_Title");
                if (setupData != null && setupData.setpara != null)
                {
                    int count = setupData.setpara.GetArrayCount();
                    // Sized from the raw count, so malformed rows leave null slots; the sort moves them to the end.
                    arenaStageData = new ArenaStageData[count];
                    for (int i = 0; i < count; i++)
                    {
                        // Each row must hold at least a threshold and a title index; shorter rows
                        // leave their slot null.
                        var stageData = setupData.setpara.GetValue(i).ToTable();
                        if (stageData != null && stageData.GetArrayCount() >= 2)
                        {
                            ArenaStageData tdata = new ArenaStageData();
                            tdata.stageValue = stageData.Get<int>(0);
                            tdata.stageDesc = GetArenaDescByIndex(stageData.Get<int>(1));
                            arenaStageData[i] = tdata;
                        }
                    }
                }

                // 排序
                for (int j = 0; arenaStageData != null && j < arenaStageData.Length - 1; j++)
                {
                    for (int k = 0; k < arenaStageData.Length - j - 1; k++)
                    {
                        // Bubble sort by ascending stageValue. A non-null entry moves left past a
                        // null one; for example, [200, null, 100] becomes [200, 100, null] and
                        // then [100, 200, null].
                        if (arenaStageData[k + 1] != null && (arenaStageData[k] == null || arenaStageData[k].stageValue > arenaStageData[k + 1].stageValue))
                        {
                            ArenaStageData value = arenaStageData[k];
                            arenaStageData[k] = arenaStageData[k + 1];
                            arenaStageData[k + 1] = value;
                        }
                    }
                }
            }

            return arenaStageData;
        }
    }
}
