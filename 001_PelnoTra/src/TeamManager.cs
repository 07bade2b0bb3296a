/*
 * Keeps the client's copy of the local player's team, acting only on messages whose team type is
 * ETeamType_Copy. The handlers bound in RegistMsgProcessor fill, patch and clear m_teamInfo. Each
 * change goes through NotifyUpdateUI, which moves the leader to the front and fires the
 * team-changed signal and callback. Invites, applications, leaving, follow state and gathering are
 * sent as messages through Networker, and invites and applications are stamped in
 * m_lastInvitesTime for a five-second cooldown. Received invitations are shown one at a time, with
 * later ones waiting in m_inviteQueue, and while the local player leads, Update ticks per-member
 * join timers that lead to a befriend prompt.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Locale;
using Combat;
using Combat.Component;
using Combat.Data;
using Network;
using Network.Messages;

#pragma warning disable 0219
#pragma warning disable 0414

public class TeamManager : Singleton<TeamManager>
{
    /// <summary>
    /// Values of m_inviteType on a received invitation; OnRecv_BeenInviteTeam picks its prompt text
    /// from this, treating any value other than EBeenInviteType_BeInvite like ApplyIn.
    /// </summary>
    protected enum TBennInviteType
    {
	EBeenInviteType_BeInvite = 1,
	EBeenInviteType_ApplyIn = 2,
    }

    /// <summary>
    /// Cast to a byte for U2GS_OperateTeam.m_operateType; only Invite and ApplyIn start the
    /// cooldown in m_lastInvitesTime.
    /// </summary>
    public enum TTeamOpType
    {
	ETeamOpType_Invite = 1,
	ETeamOpType_ApplyIn = 2,
	ETeamOpType_RemoveMember = 3,
	ETeamOpType_AwardLeader = 4,
    }

    /// <summary>
    /// One teammate's record, filled by Set and then patched in place by the online, offline,
    /// ext-info, location, fighting-capacity and follow-state handlers.
    /// </summary>
    public class TeamMember
    {
        public ulong m_playerID;
        public string m_playerName = string.Empty;
        public ushort m_level;
        public byte m_career;
        /// <summary>
        /// Health as a percentage, starting at 100 until the server sends a value.
        /// </summary>
        public byte m_hpPC = 100;
        /// <summary>
        /// Nonzero while the member is online; the offline handler sets it to 0, and Set derives
        /// m_isOnline from it.
        /// </summary>
        public ulong m_code;
        public bool m_isOnline = true;
        public ushort m_mapID;
        public float m_x;
        public float m_y;
	public ulong m_force;
	/// <summary>
	/// Whether this member follows the leader into instances; Set resets it to true and
	/// follow-state messages overwrite it.
	/// </summary>
	public bool m_isAutoIntoLeaderInstance;

        /// <summary>
        /// Overwrites identity and status from server data but leaves m_x, m_y and m_force alone,
        /// so a member that is Set again keeps its last position and capacity.
        /// </summary>
        public void Set(TeamMemberInfo info)
        {
            m_playerID = info.m_playerID;
            m_code = info.m_code;
            m_playerName = info.m_playerName;
            m_level = info.m_level;
            m_career = info.m_career;
            m_hpPC = info.m_hpPercent;
            // A zero code reads as offline, e.g. code 0 gives m_isOnline false, unless the check
            // below finds this entry is the local player.
            m_isOnline = m_code != 0;
            m_mapID = info.m_mapID;
	    m_isAutoIntoLeaderInstance = true;

	    // @ lp online
	    PelnoTra.LocalPlayer lp = PelnoTra.WorldState.activeScene ? PelnoTra.WorldState.activeScene.GetLocalPlayer() : null;
	    // With no active scene or local player the ID becomes 0, so the override below then
	    // applies only to an entry whose player ID is 0.
	    ulong selfId = (ulong)(lp ? lp.props.GetBaseProp<ulong>(RolebaseAttribute.RoleID) : 0);
	    if (selfId == info.m_playerID) {
		m_isOnline = true;
	    }
        }

        /// <summary>
        /// Copies level, health and map ID and returns true only if any of them differed, so
        /// callers can skip a refresh; e.g. same level and map with health going from 80 to 60
        /// returns true.
        /// </summary>
        public bool SetEx(GS2U_TeamMemberExtInfo msg)
        {
            bool is_chg = false;
            if (m_level != msg.m_level || m_hpPC != msg.m_hpPC || m_mapID != msg.m_mapID)
            {
                is_chg = true;
            }
            m_level = msg.m_level;
            m_hpPC = msg.m_hpPC;
            m_mapID = msg.m_mapID;

            return is_chg;
        }


    }

    /// <summary>
    /// A m_leaderID of 0 is read by isInTeam as not being in a team, whatever the member list
    /// holds.
    /// </summary>
    public class TeamInfo
    {
        public long m_teamID;
        public ulong m_leaderID;
        public List<TeamMember> m_members;

        /// <summary>
        /// Linear search by player ID returning the first match, or null when nothing matches or
        /// the list is null.
        /// </summary>
        public TeamMember GetMember(ulong id)
        {
            if (m_members != null)
            {
                for (int i = 0; i < m_members.Count; ++i)
                {
                    if (m_members[i].m_playerID == id)
                    {
                        return m_members[i];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same linear search keyed on m_code, which the offline handler sets to 0.
        /// </summary>
        public TeamMember GetMemberCode(ulong code)
        {
            if (m_members != null)
            {
                for (int i = 0; i < m_members.Count; ++i)
                {
                    if (m_members[i].m_code == code)
                    {
                        return m_members[i];
                    }
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Timer for the befriend prompt: Update adds frame time to m_timer while the local player
    /// leads, and AddFriendTest asks once m_timer exceeds m_timeCount.
    /// </summary>
    public class TJoinTimer
    {
	public float m_timeCount;
	public float m_timer;

	/// <summary>
	/// time is the starting elapsed value; the default limit 5 * 60 is 300 seconds, and the prompt
	/// handlers later reset it to 30 * 60, that is 1800 seconds.
	/// </summary>
	public TJoinTimer(float time, float timeCount = 5 * 60)
	{
	    m_timer = time;
	    m_timeCount = timeCount;
	}
    }

    public delegate void OnTeamMemberChanged(TeamInfo data, ulong whoChanged);
    public delegate void OnNearbyPlayerChanged(GS2U_LoadNearByFriendInfoList data);
    public delegate void OnNearbyTeamChanged(GS2U_NearTeamInfo data);

    /// <summary>
    /// Seconds that must pass between invites or applications to the same target, compared against
    /// Time.time in IsInviteAble.
    /// </summary>
    private const float KInviteInternal = 5f;
    public TeamInfo m_teamInfo;
    public GS2U_NearTeamInfo m_nearbyTeams;
    public GS2U_LoadNearByFriendInfoList m_nearbyPlayer;
    public OnTeamMemberChanged m_onTeamMemberChanged;
    public OnNearbyPlayerChanged m_onNearbyPlayerChanged;
    public OnNearbyTeamChanged m_onNearbyTeamChanged;
    /// <summary>
    /// The invitation whose prompt is open; while it is non-null, new invitations are queued
    /// instead of shown.
    /// </summary>
    protected GS2U_BeenInviteTeam m_beenInvitedInfo;
    protected List<GS2U_BeenInviteTeam> m_inviteQueue = new List<GS2U_BeenInviteTeam>();
    protected NetMessageReg m_msgReg = null;
    /// <summary>
    /// Time.time of the last invite or application per target, written by Send_TeamOperate.
    /// </summary>
    protected Dictionary<ulong, float> m_lastInvitesTime = new Dictionary<ulong, float>();
    /// <summary>
    /// Join timers keyed by player ID; added when a member is loaded or joins, removed when they
    /// leave, are befriended, or the team is dropped.
    /// </summary>
    protected Dictionary<ulong, TJoinTimer> m_joinTeamTime = new Dictionary<ulong, TJoinTimer>();
    protected bool m_isInit = false;
    /// <summary>
    /// Set while a befriend prompt is open so Update does not open another; either prompt button
    /// clears it.
    /// </summary>
    protected bool m_isAsking = false;

    /// <summary>
    /// Null when there is no team record, so callers must check before iterating.
    /// </summary>
    public List<TeamMember> teamMembers
    {
        get
        {
            if (m_teamInfo != null)
            {
                return m_teamInfo.m_members;
            }
            return null;
        }
    }

    /// <summary>
    /// Guarded by m_isInit so repeated calls, such as the one from OnRecv_TeamMemberInfo, neither
    /// bind messages nor subscribe signal handlers twice.
    /// </summary>
    public override void Initialize()
    {
        if (!m_isInit)
        {
            m_teamInfo = null;
            m_beenInvitedInfo = null;
            m_nearbyPlayer = null;
            m_nearbyTeams = null;
            m_onNearbyPlayerChanged = null;
            m_onTeamMemberChanged = null;
            RegistMsgProcessor();
	    // Quitting to login runs WrapedUninitialize, which also removes these three subscriptions.
	    Game.Sig.scene.slot_QuitToLogin += WrapedUninitialize;
	    Game.Sig.Friend.slot_AddFriend += OnAddOneFriend;
	    Game.Sig.Friend.slot_DelFriend += OnDelOneFriend;
            m_isInit = true;
        }
    }

    /// <summary>
    /// Clears team data and message bindings but leaves the three signal subscriptions in place;
    /// WrapedUninitialize removes those.
    /// </summary>
    public override void Uninitialize()
    {
        if (m_isInit)
        {
            m_teamInfo = null;
            m_beenInvitedInfo = null;
            m_nearbyPlayer = null;
            m_nearbyTeams = null;
            m_onNearbyPlayerChanged = null;
            m_onTeamMemberChanged = null;
            // m_joinTeamTime is not cleared here.
            m_inviteQueue.Clear();
            m_lastInvitesTime.Clear();
            UnRegistMsgProcessor();
            m_isInit = false;
        }
    }

    /// <summary>
    /// Tests the leader ID rather than the member list, so a record with members but leader 0
    /// counts as not in a team.
    /// </summary>
    public bool isInTeam()
    {
        bool re = false;
        if (m_teamInfo!= null && m_teamInfo.m_leaderID != 0)
        {
            re = true;
        }
        return re;
    }

    /// <summary>
    /// With no scene, player or props the local role ID is 0, which cannot equal a leader ID that
    /// passed the &gt; 0 check.
    /// </summary>
    public bool isLpLeader()
    {
	if (m_teamInfo != null && m_teamInfo.m_leaderID > 0)
	{
	    PelnoTra.Scene scene = PelnoTra.WorldState.activeScene;
	    PelnoTra.LocalPlayer lp = scene ? scene.GetLocalPlayer() : null;
	    ulong lpRoleId = (ulong)(lp && lp.props ? lp.props.GetBaseProp<ulong>(RolebaseAttribute.RoleID) : 0);
	    return lpRoleId == m_teamInfo.m_leaderID;
	}
	return false;
    }

    /// <summary>
    /// Matches on entity code, not player ID; IsTeamMatePlayerID is the player-ID form.
    /// </summary>
    public bool IsTeamMate(ulong code)
    {
        if (m_teamInfo != null && m_teamInfo.m_members != null && m_teamInfo.GetMemberCode(code) != null)
            return true;

        return false;
    }

	public bool IsTeamMatePlayerID(ulong playerID)
	{
		if(m_teamInfo != null && m_teamInfo.m_members != null && m_teamInfo.GetMember(playerID) != null)
			return true;
		return false;
	}

    /// <summary>
    /// True when the target was never stamped or its stamp is at least KInviteInternal old; e.g.
    /// sent at 10.0 s, this is false at 14.9 s and true at 15.0 s.
    /// </summary>
    public bool IsInviteAble(ulong playerID)
    {
        float re = 0;
        if (!m_lastInvitesTime.TryGetValue(playerID, out re) || Time.time - re >= KInviteInternal)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// When the reject switch is on, OnRecv_BeenInviteTeam refuses invitations without showing a
    /// prompt.
    /// </summary>
    public bool IsAllowedBeInvite()
    {
	return !Singleton<GameSettingData>.Instance.isSwitchOn(GameSettingData.GameSettingType.PlayerBitVar_RejectTeamRequest);
    }

    /// <summary>
    /// Counts non-leader members whose follow flag is set; the leader is skipped even with its flag
    /// true, so a leader plus two followers and one non-follower gives 2.
    /// </summary>
    public int GetGatherCount()
    {
	int count = 0;
	if (m_teamInfo != null && m_teamInfo.m_members != null) {
	    for (int i = 0; i < m_teamInfo.m_members.Count; i++) {
		if (m_teamInfo.m_members[i] != null &&
		    m_teamInfo.m_members[i].m_playerID != m_teamInfo.m_leaderID &&
		    m_teamInfo.m_members[i].m_isAutoIntoLeaderInstance) {
		    count++;
		}
	    }
	}
	return count;
    }

    /// <summary>
    /// The server-side state is the flag on the local player's own member entry; false if that
    /// entry is not found.
    /// </summary>
    public bool GetServerFollowState()
    {
	if (m_teamInfo != null) {
	    PelnoTra.Scene scene = PelnoTra.WorldState.activeScene;
	    PelnoTra.LocalPlayer lp = scene ? scene.GetLocalPlayer() : null;
	    ulong lpRoleId = (ulong)(lp && lp.props ? lp.props.GetBaseProp<ulong>(RolebaseAttribute.RoleID) : 0);
	    TeamMember self = m_teamInfo.GetMember(lpRoleId);
	    return self != null && self.m_isAutoIntoLeaderInstance;
	}
	return false;
    }

    public void SetServerFollowState(bool isFollow)
    {
	if (m_teamInfo != null) {
	    PelnoTra.Scene scene = PelnoTra.WorldState.activeScene;
	    PelnoTra.LocalPlayer lp = scene ? scene.GetLocalPlayer() : null;
	    ulong lpRoleId = (ulong)(lp && lp.props ? lp.props.GetBaseProp<ulong>(RolebaseAttribute.RoleID) : 0);
	    TeamMember self = m_teamInfo.GetMember(lpRoleId);
	    if (self != null) {
		self.m_isAutoIntoLeaderInstance = isFollow;
	    }
	}
    }

    /// <summary>
    /// The client-side state is a PlayerPrefs int keyed by role ID, defaulting to 0 (off); a team
    /// load sends it to the server.
    /// </summary>
    public bool GetClientFollowState()
    {
	ulong id = PelnoTra.LPersistentData.lpRoleId;
	return PlayerPrefs.GetInt(string.Format("KeyAutoEnterLeadersCopyMap_{0}", id), 0) != 0;
    }

    public void SetClientFollowState(bool isFollow)
    {
	ulong id = PelnoTra.LPersistentData.lpRoleId;
	PlayerPrefs.SetInt(string.Format("KeyAutoEnterLeadersCopyMap_{0}", id), isFollow ? 1 : 0);
    }

    /// <summary>
    /// Needs to be called each frame from outside; for non-leaders nothing ticks, so timers pause
    /// rather than reset.
    /// </summary>
    public void Update()
    {
	if (!isLpLeader())
	    return;
	// Only the timer objects change, not the dictionary, so changing m_timer inside this loop is
	// allowed.
	foreach (var kvp in m_joinTeamTime) {
	    kvp.Value.m_timer += Time.deltaTime;
	}
	if (!m_isAsking)
	    AddFriendTest();
    }

    void AddFriendTest()
    {
	// Opens at most one prompt per call: the loop stops at the first member asked about, and the
	// Update gate stops it on later frames until the prompt is answered.
	foreach (var kvp in m_joinTeamTime) {
	    // Timers whose ID is no longer in the member list are skipped.
	    var info = m_teamInfo.GetMember(kvp.Key);
	    // Qualifies only online, non-leader members who are not yet friends and whose timer passed
	    // its limit; e.g. with the default 300 s limit, 301 s of leading triggers it.
	    if (info != null && info.m_isOnline && info.m_playerID != m_teamInfo.m_leaderID &&
		kvp.Value.m_timer > kvp.Value.m_timeCount &&
		!Singleton<FriendsManager>.Instance.IsFriend(kvp.Key))
	    {
		m_isAsking = true;
		ButtonInformation buttonInfo1 = new ButtonInformation();
                ButtonInformation buttonInfo2 = new ButtonInformation();
                buttonInfo1.buttonName = Locale.TextManager.Instance.GetTextConfirm();
                // Either answer restarts the member's timer at 0 with an 1800-second limit, so the
                // same member is asked again only after another half hour of leading.
                buttonInfo1.buttonDelegate = (GameObject _go) => {
		    m_isAsking = false;
		    Singleton<FriendsManager>.Instance.Send_AddFriend(info.m_playerName);
		    TJoinTimer jtimer = null;
		    // Looked up again instead of being captured, since the member may have left and lost
		    // its timer while the prompt was open.
		    if (m_joinTeamTime.TryGetValue(info.m_playerID, out jtimer)) {
			jtimer.m_timer = 0;
			jtimer.m_timeCount = 30 * 60;
		    }
		};
                buttonInfo2.buttonName = Locale.TextManager.Instance.GetTextCancel();
                buttonInfo2.buttonDelegate = (GameObject _go) => {
		    m_isAsking = false;
		    TJoinTimer jtimer = null;
		    if (m_joinTeamTime.TryGetValue(info.m_playerID, out jtimer)) {
			jtimer.m_timer = 0;
			jtimer.m_timeCount = 30 * 60;
		    }
		};
                string content = string.Format(TextManager.GetText_S((TextDef)99042), info.m_playerName);
                Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.CommonMsg, content, buttonInfo1, buttonInfo2);
		break;
	    }
	}
    }

    /// <summary>
    /// Losing a TEAM_TARGET friend restarts that member's timer with the 1800-second limit; IDs
    /// with no timer are left without one.
    /// </summary>
    void OnDelOneFriend(ulong id, TFriendType type)
    {
	if (type == TFriendType.TEAM_TARGET) {
	    TJoinTimer jtimer = null;
	    if (m_joinTeamTime.TryGetValue(id, out jtimer)) {
		jtimer.m_timer = 0;
		jtimer.m_timeCount = 30 * 60;
	    }
	}
    }

    /// <summary>
    /// Removing the timer stops AddFriendTest from asking about this player until a team load or
    /// join adds a timer again.
    /// </summary>
    void OnAddOneFriend(ulong id, TFriendType type)
    {
	if (type == TFriendType.TEAM_TARGET) {
	    m_joinTeamTime.Remove(id);
	}
    }

    protected void UserAcceptTeamInvite(GameObject go)
    {
        UserAckInvite(true);
    }

    protected void UserRefuseTeamInvite(GameObject go)
    {
        UserAckInvite(false);
    }

    /// <summary>
    /// Answers the shown invitation, then pops the oldest queued one and replays it through
    /// OnRecv_BeenInviteTeam, which shows it or, if invites are rejected, answers it at once and
    /// moves on through the queue.
    /// </summary>
    protected void UserAckInvite(bool isAccept)
    {
        if (m_beenInvitedInfo != null)
        {
            Send_AckInviteTeam(isAccept, m_beenInvitedInfo.m_inviteType, m_beenInvitedInfo.m_inviterPlayerID);
            // Must be cleared before the queued message is replayed, or OnRecv_BeenInviteTeam
            // would queue it again instead of showing it.
            m_beenInvitedInfo = null;
        }
        if (m_inviteQueue.Count > 0)
        {
            GS2U_BeenInviteTeam temp = m_inviteQueue[0];
            m_inviteQueue.RemoveAt(0);
            OnRecv_BeenInviteTeam(temp);
        }
    }

    /// <summary>
    /// All handlers share one NetMessageReg; the null check keeps a second call from creating
    /// another registration.
    /// </summary>
    protected void RegistMsgProcessor()
    {
        if (m_msgReg == null)
        {
            m_msgReg = new NetMessageReg(
                    NetMessageReg.Bind<GS2U_BeenInviteTeam>(OnRecv_BeenInviteTeam),
                    NetMessageReg.Bind<GS2U_AddTeamMemberInfo>(OnRecv_AddTeamMemberInfo),
                    NetMessageReg.Bind<GS2U_DelTeammateInfo>(OnRecv_DelTeammateInfo),
                    NetMessageReg.Bind<GS2U_LoadNearByFriendInfoList>(OnRecv_NearbyPlayer),
                    NetMessageReg.Bind<GS2U_TeammateLeaveAwayTeam>(OnRecv_TeammateLeaveAwayTeam),
                    NetMessageReg.Bind<GS2U_TeamChangeLeader>(OnRecv_TeamChangeLeader),
                    NetMessageReg.Bind<GS2U_KickOutByLeader>(OnRecv_KickOutByLeader),
                    NetMessageReg.Bind<GS2U_TeamDisbanded>(OnRecv_TeamDisbanded),
                    NetMessageReg.Bind<GS2U_NearTeamInfo>(OnRecv_NearbyTeam),
                    NetMessageReg.Bind<GS2U_TeamMemberOnline>(OnRecv_TeamMemberOnline),
                    NetMessageReg.Bind<GS2U_TeamMemberOffline>(OnRecv_TeamMemberOffline),
                    NetMessageReg.Bind<GS2U_TeamMemberExtInfo>(OnRecv_TeamMemberExInfo),
                    NetMessageReg.Bind<GS2U_TeammateLocation>(OnRecv_TeamLocation),
                    NetMessageReg.Bind<GS2U_RequestFightingCapacity>(OnRecv_RespForce),
		    NetMessageReg.Bind<GS2U_FastTeamAck>(OnRecvMessage),
		    NetMessageReg.Bind<GS2U_FastTeamSucc>(OnRecvMessage),
		    NetMessageReg.Bind<GS2U_GatherTeammate>(OnRecvMessage),
		    NetMessageReg.Bind<GS2U_TeammateFollowState>(OnRecvMessage),
		    NetMessageReg.Bind<GS2U_FollowState>(OnRecvMessage),
                    NetMessageReg.Bind<GS2U_Error>(OnRecv_Error)
                    );
        }
    }

    /// <summary>
    /// Runs on quitting to login and unsubscribes itself and the friend handlers, so the next
    /// Initialize subscribes them afresh.
    /// </summary>
    void WrapedUninitialize()
    {
	Uninitialize();
	Game.Sig.scene.slot_QuitToLogin -= WrapedUninitialize;
	Game.Sig.Friend.slot_AddFriend -= OnAddOneFriend;
	Game.Sig.Friend.slot_DelFriend -= OnDelOneFriend;
    }

    /// <summary>
    /// Disposing the registration stops these handlers from receiving messages.
    /// </summary>
    protected void UnRegistMsgProcessor()
    {
        if (m_msgReg != null)
        {
            m_msgReg.Dispose();
            m_msgReg = null;
        }
    }

    /// <summary>
    /// playerID names the member that changed, 0 meaning the whole team; when m_teamInfo is null,
    /// listeners receive null.
    /// </summary>
    protected void NotifyUpdateUI(ulong playerID = 0)
    {
        if (m_teamInfo != null)
        {
            TeamMember _leader = m_teamInfo.GetMember(m_teamInfo.m_leaderID);
            if (_leader != null)
            {
                // Moving the leader to index 0 keeps it first in every list handed to listeners.
                m_teamInfo.m_members.Remove(_leader);
                m_teamInfo.m_members.Insert(0, _leader);
            }
        }
	Game.Sig.Team.emit_TeamMemberChanged(m_teamInfo, playerID);
        if (m_onTeamMemberChanged != null)
        {
            m_onTeamMemberChanged(m_teamInfo, playerID);
        }
    }

    /// <summary>
    /// Removes the first member with this ID and its join timer; the UI refreshes even when no
    /// member matched.
    /// </summary>
    protected void RemoveMember(ulong id)
    {
        if (m_teamInfo != null)
        {
            for (int i=0; i<m_teamInfo.m_members.Count;i ++)
            {
                if (m_teamInfo.m_members[i].m_playerID == id)
                {
                    m_teamInfo.m_members.RemoveAt(i);
		    m_joinTeamTime.Remove(id);
                    break;
                }
            }
            NotifyUpdateUI(0);
        }
    }

    /// <summary>
    /// Picks the operation from the target's team property: a target already in a team gets an
    /// application to that team ID, or a prompt if the local player is in a team; a target with
    /// team ID 0 gets an invitation to its role ID.
    /// </summary>
    public void Send_TeamOperate(PelnoTra.Player player)
    {
	if (player)
	{
	    PelnoTra.RolePropertyComponent props = player.props;
	    if(props!=null)
	    {
		ulong playerTeamID = props.GetBaseProp<ulong>(RolebaseAttribute.TeamID);
		if (playerTeamID != 0)
		{
		    //少途徑 轉隊
		    if (isInTeam())
		    {
			Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemPrompt, TextManager.GetText_S((TextDef)109523));
		    }
		    //只能申請入隊
		    else
		    {
			Singleton<TeamManager>.Instance.Send_TeamOperate(TeamManager.TTeamOpType.ETeamOpType_ApplyIn, playerTeamID);
		    }
		}
		else
		{
		    //只能邀請入隊
		    Singleton<TeamManager>.Instance.Send_TeamOperate(TeamManager.TTeamOpType.ETeamOpType_Invite, System.Convert.ToUInt64(props.GetBaseProp<ulong>(RolebaseAttribute.RoleID)));
		}
	    }
	}
    }

    /// <summary>
    /// Sends the operation, and for Invite and ApplyIn stamps the target with the current time for
    /// IsInviteAble; for ApplyIn the key is a team ID.
    /// </summary>
    public void Send_TeamOperate(TTeamOpType type, ulong targetID)
    {
        U2GS_OperateTeam msg = new U2GS_OperateTeam();
        msg.m_operateType = (byte)type;
        msg.m_operatedID = targetID;
        Networker.Instance.SendMessage(msg);
        if (type == TTeamOpType.ETeamOpType_ApplyIn)
        {
            m_lastInvitesTime[targetID] = Time.time;
        }
        else if (type == TTeamOpType.ETeamOpType_Invite)
        {
            m_lastInvitesTime[targetID] = Time.time;
        }
    }

    /// <summary>
    /// UserAckInvite passes type and targetID through from the received invitation; agreement goes
    /// out as 1 or 0.
    /// </summary>
    public void Send_AckInviteTeam(bool isAgree, byte type, ulong targetID)
    {
        U2GS_AckInviteTeam msg = new U2GS_AckInviteTeam();
        msg.m_isAgree = (byte)(isAgree ? 1 : 0);
        msg.m_inviteType = type;
        msg.m_inviterPlayerID = targetID;
        Networker.Instance.SendMessage(msg);
    }

    /// <summary>
    /// Built locally with no server request: scans the active scene for remote players who are not
    /// friends and hands the list straight to OnRecv_NearbyPlayer.
    /// </summary>
    public void Send_RequestNearbyPlayer()
    {
        if (PelnoTra.WorldState.activeScene != null)
        {
            GS2U_LoadNearByFriendInfoList resp = new GS2U_LoadNearByFriendInfoList();
            resp.m_nearbyInfoList = new List<BlackOrNearbyinfo>();
            UniScene.EntityContainer container = PelnoTra.WorldState.activeScene.entities;
            container.ForEach((ulong code, UniScene.Entity entity) =>{
		if (entity is PelnoTra.Player && !entity.IsLocal()) {
		    PelnoTra.Player player = entity as PelnoTra.Player;
		    PelnoTra.RolePropertyComponent com = player.props;
		    ulong roleId = com.GetBaseProp<ulong>(RolebaseAttribute.RoleID);
		    FriendInfo fInfo = Singleton<FriendsManager>.Instance.GetFriendInfo(roleId);
		    if (fInfo == null)
		    {
			BlackOrNearbyinfo info = new BlackOrNearbyinfo();
			// m_friendID comes from the component's id, while the friend check above uses the role
			// ID property.
			info.m_friendID = com.id;
			info.m_friendName = com.GetBaseProp<string>(RolebaseAttribute.Name);
			// Career, level and VIP are narrowed to byte, so values above 255 wrap.
			info.m_friendCareer = (byte)com.GetBaseProp<int>(RolebaseAttribute.Career);
			info.m_friendLevel = (byte)com.GetBaseProp<int>(RolebaseAttribute.Level);
			info.m_friendVip = (byte)com.GetBaseProp<int>(RolebaseAttribute.Vip);
			resp.m_nearbyInfoList.Add(info);
		    }
		}
	    });
            OnRecv_NearbyPlayer(resp);
        }
    }

    /// <summary>
    /// The reply comes back as GS2U_NearTeamInfo and lands in OnRecv_NearbyTeam.
    /// </summary>
    public void Send_RequestNearbyTeam()
    {
        U2GS_RequestNearByTeamInfo msg = new U2GS_RequestNearByTeamInfo();
        Networker.Instance.SendMessage(msg);
    }

    /// <summary>
    /// Inverted because the setting is stored as a reject flag, so allowing invites turns it off.
    /// </summary>
    public void Send_ChangeInviteState(bool isAllowInvite)
    {
	Singleton<GameSettingData>.Instance.SwitchServerData(GameSettingData.GameSettingType.PlayerBitVar_RejectTeamRequest, !isAllowInvite, true);
    }

    public void Send_LeaveAwayTeam()
    {
        U2GS_LeaveAwayTeam msg = new U2GS_LeaveAwayTeam();
        Networker.Instance.SendMessage(msg);
    }

    /// <summary>
    /// The reply, GS2U_RequestFightingCapacity, fills m_force through OnRecv_RespForce.
    /// </summary>
    public void Send_RequestTeammateForce()
    {
        if (isInTeam())
        {
            U2GS_RequestFightingCapacity _msg = new U2GS_RequestFightingCapacity();
            Networker.Instance.SendMessage(_msg);
        }
    }

    /// <summary>
    /// Only the leader can gather; the prompt shows right after sending, without waiting for a
    /// reply.
    /// </summary>
    public void Send_GatherAllTeammates()
    {
	if (isInTeam() && isLpLeader()) {
	    U2GS_GatherTeammate _msg = new U2GS_GatherTeammate();
	    Networker.Instance.SendMessage(_msg);
	    Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemPrompt,Locale.TextManager.GetText_S((TextDef)445680));
	}
    }

    /// <summary>
    /// Nothing is sent outside a team; the confirmed state comes back as GS2U_FollowState.
    /// </summary>
    public void Send_FollowState(bool isFollow)
    {
	if (isInTeam()) {
	    U2GS_FollowState _msg = new U2GS_FollowState();
	    _msg.m_isFollow = isFollow;
	    Networker.Instance.SendMessage(_msg);
	}
    }

    /// <summary>
    /// One invitation prompt at a time: a different invitation arriving meanwhile is queued unless
    /// one with the same inviter and type is already waiting, and a repeat of the open one is
    /// dropped.
    /// </summary>
    protected void OnRecv_BeenInviteTeam(GS2U_BeenInviteTeam msg)
    {
        if (msg.m_teamType != (byte)TTeamType.ETeamType_Copy)
        {
            return;
        }
        if (m_beenInvitedInfo != null)
        {
            if (msg.m_inviterPlayerID != m_beenInvitedInfo.m_inviterPlayerID || msg.m_inviteType != m_beenInvitedInfo.m_inviteType)
            {
		bool exist = m_inviteQueue.Exists(o => (o.m_inviterPlayerID == msg.m_inviterPlayerID && o.m_inviteType == msg.m_inviteType));
		if (!exist)
		    m_inviteQueue.Add(msg);
            }
            return;
        }

        // Stored before the reject check so UserRefuseTeamInvite has an invitation to answer.
        m_beenInvitedInfo = msg;
	if (!IsAllowedBeInvite()) {
	    UserRefuseTeamInvite(null);
	    return;
	}
        ButtonInformation buttonInfo1 = new ButtonInformation();
        ButtonInformation buttonInfo2 = new ButtonInformation();
        buttonInfo1.buttonName = Locale.TextManager.Instance.GetTextConfirm();
        buttonInfo1.buttonDelegate = UserAcceptTeamInvite;
        buttonInfo2.buttonName = Locale.TextManager.Instance.GetTextCancel();
        buttonInfo2.buttonDelegate = UserRefuseTeamInvite;
        string sContent = msg.m_inviterPlayerName;
        if (msg.m_inviteType == (byte)TBennInviteType.EBeenInviteType_BeInvite)
        {
	    sContent = string.Format(Singleton<Locale.TextManager>.Instance.GetText(Locale.TextDef.TEXT_ID_TEAM_YOU_CAN_REQUIST_JOIN_USER_A_TEAM), sContent);
        }
        else
        {
	    sContent = string.Format(Singleton<Locale.TextManager>.Instance.GetText(Locale.TextDef.TEXT_ID_TEAM_USER_A_REQUEST_JOIN_TEAM), sContent);
        }
        Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.TeamInvite, sContent, buttonInfo1, buttonInfo2);
    }

    /// <summary>
    /// Full team snapshot: rebuilds the member list and gives each member a fresh join timer,
    /// replacing any running one. It then refreshes the UI, asks for fighting capacity and sends
    /// the saved client follow preference.
    /// </summary>
    public void OnRecv_TeamMemberInfo(GS2U_TeamInfo msg)
    {
        if (msg.m_teamType != (byte)TTeamType.ETeamType_Copy)
        {
            return;
        }
	// Runs before m_teamInfo is touched because a first Initialize sets m_teamInfo to null, which
	// would wipe a snapshot built earlier.
	Initialize();
        if (m_teamInfo == null)
        {
            m_teamInfo = new TeamInfo();
            m_teamInfo.m_members = new List<TeamMember>();
        }
        m_teamInfo.m_members.Clear();
        m_teamInfo.m_leaderID = msg.m_leaderID;
        m_teamInfo.m_teamID = msg.m_teamID;

        for (int i = 0; i < msg.m_info_list.Count; i++)
        {
            TeamMember _member = new TeamMember();
            _member.Set(msg.m_info_list[i]);
            m_teamInfo.m_members.Add(_member);
	    m_joinTeamTime[_member.m_playerID] = new TJoinTimer(0f);
        }
        NotifyUpdateUI();
        Send_RequestTeammateForce();
	Send_FollowState(GetClientFollowState());
    }

    /// <summary>
    /// No team-type check here; unknown members are ignored and the UI refreshes only if SetEx
    /// reports a change.
    /// </summary>
    protected void OnRecv_TeamMemberExInfo(GS2U_TeamMemberExtInfo msg)
    {
        if (m_teamInfo != null)
        {
            TeamMember _member = m_teamInfo.GetMember(msg.m_roleID);
            if (_member != null)
            {
                if (_member.SetEx(msg))
                {
                    NotifyUpdateUI(msg.m_roleID);
                }
            }
        }
    }

    /// <summary>
    /// Adds or updates a single member; only a newly added member gets a fresh timer, so a repeated
    /// message for an existing member keeps its timer.
    /// </summary>
    protected void OnRecv_AddTeamMemberInfo(GS2U_AddTeamMemberInfo msg)
    {
        if (msg.m_teamType != (byte)TTeamType.ETeamType_Copy)
        {
            return;
        }
        // A record created here starts with leader 0, so isInTeam stays false until a snapshot or
        // leader change sets it.
        if (m_teamInfo == null)
        {
            m_teamInfo = new TeamInfo();
            m_teamInfo.m_members = new List<TeamMember>();
        }
        if (msg.m_memberInfo != null)
        {
            TeamMember _member = m_teamInfo.GetMember(msg.m_memberInfo.m_playerID);
            if (_member == null)
            {
                _member = new TeamMember();
                m_teamInfo.m_members.Add(_member);
		m_joinTeamTime[msg.m_memberInfo.m_playerID] = new TJoinTimer(0f);
            }
            _member.Set(msg.m_memberInfo);
            NotifyUpdateUI();
        }
        // Sent even when the message carried no member; Send_RequestTeammateForce sends nothing
        // while the leader ID is 0.
        Send_RequestTeammateForce();
    }

    protected void OnRecv_DelTeammateInfo(GS2U_DelTeammateInfo msg)
    {
        if (msg.m_teamType != (byte)TTeamType.ETeamType_Copy)
        {
            return;
        }
        RemoveMember(msg.m_teammateID);
    }

    /// <summary>
    /// Also called directly by Send_RequestNearbyPlayer with its locally built list.
    /// </summary>
    protected void OnRecv_NearbyPlayer(GS2U_LoadNearByFriendInfoList msg)
    {
        m_nearbyPlayer = msg;
        if (m_onNearbyPlayerChanged != null)
        {
            m_onNearbyPlayerChanged(m_nearbyPlayer);
        }
    }

    protected void OnRecv_NearbyTeam(GS2U_NearTeamInfo msg)
    {
        if (msg.m_teamType != (byte)TTeamType.ETeamType_Copy)
        {
            return;
        }
        m_nearbyTeams = msg;
        if (m_onNearbyTeamChanged != null)
        {
            m_onNearbyTeamChanged(m_nearbyTeams);
        }
    }

    /// <summary>
    /// Drops the record and every join timer, tells listeners with a null team, and asks for nearby
    /// teams again.
    /// </summary>
    protected void OnRecv_KickOutByLeader(GS2U_KickOutByLeader msg)
    {
        if (msg.m_teamType != (byte)TTeamType.ETeamType_Copy)
        {
            return;
        }
       m_teamInfo = null;
	   m_joinTeamTime.Clear();
       NotifyUpdateUI();
       Send_RequestNearbyTeam();
    }
    /// <summary>
    /// Handled the same way as being kicked out.
    /// </summary>
    protected void OnRecv_TeamDisbanded(GS2U_TeamDisbanded msg)
    {
        if (msg.m_teamType != (byte)TTeamType.ETeamType_Copy)
        {
            return;
        }
       m_teamInfo = null;
	   m_joinTeamTime.Clear();
       NotifyUpdateUI();
       Send_RequestNearbyTeam();
    }
    protected void OnRecv_TeammateLeaveAwayTeam(GS2U_TeammateLeaveAwayTeam msg)
    {
        if (msg.m_teamType != (byte)TTeamType.ETeamType_Copy)
        {
            return;
        }
        RemoveMember(msg.m_teammateID);
    }
    /// <summary>
    /// isLpLeader is checked before the new leader ID is stored, so the outgoing leader is the one
    /// that re-sends its saved follow preference.
    /// </summary>
    protected void OnRecv_TeamChangeLeader(GS2U_TeamChangeLeader msg)
    {
        if (msg.m_teamType != (byte)TTeamType.ETeamType_Copy)
        {
            return;
        }
        if (m_teamInfo != null)
        {
	    if (isLpLeader())
	    {
		Send_FollowState(GetClientFollowState());
	    }
            m_teamInfo.m_leaderID = msg.m_newLeaderID;
            NotifyUpdateUI();
        }
    }
    /// <summary>
    /// Marks the member online with its new level and code; the UI refresh runs even if no member
    /// matched.
    /// </summary>
    private void OnRecv_TeamMemberOnline(GS2U_TeamMemberOnline msg)
    {
        if (msg.m_teamType != (byte)TTeamType.ETeamType_Copy)
        {
            return;
        }
        if (m_teamInfo != null)
        {
            for (int i = 0; i < m_teamInfo.m_members.Count; i++)
            {
                if (m_teamInfo.m_members[i].m_playerID == msg.m_playerID)
                {
                    m_teamInfo.m_members[i].m_isOnline = true;
                    m_teamInfo.m_members[i].m_level = msg.m_level;
                    m_teamInfo.m_members[i].m_code = msg.m_code;
                    break;
                }
            }
            NotifyUpdateUI(msg.m_playerID);
        }
    }

    /// <summary>
    /// Zeroing the code keeps IsTeamMate from matching an offline member by its old code.
    /// </summary>
    private void OnRecv_TeamMemberOffline(GS2U_TeamMemberOffline msg)
    {
        if (msg.m_teamType != (byte)TTeamType.ETeamType_Copy)
        {
            return;
        }
        if (m_teamInfo != null)
        {
            for (int i = 0; i < m_teamInfo.m_members.Count; i++)
            {
                if (m_teamInfo.m_members[i].m_playerID == msg.m_playerID)
                {
                    m_teamInfo.m_members[i].m_isOnline = false;
                    m_teamInfo.m_members[i].m_code = 0;
                    break;
                }
            }
            NotifyUpdateUI(msg.m_playerID);
        }
    }

    /// <summary>
    /// Positions the server sends are applied by OnRecv_TeamLocation.
    /// </summary>
    public void RequireForTeamMemberPos(bool isRequire)
    {
        U2GS_IsOpenMapPanel _msg = new U2GS_IsOpenMapPanel();
        _msg.m_isOpen = isRequire;
        Networker.Instance.SendMessage(_msg);
    }

    /// <summary>
    /// Positions go out on their own signal rather than through NotifyUpdateUI, so member order is
    /// not changed here.
    /// </summary>
    private void OnRecv_TeamLocation(GS2U_TeammateLocation msg)
    {
        if (m_teamInfo != null)
        {
            for(int i=0;i<msg.m_teammateLocations.Count;i++)
            {
                TeamMember _member = m_teamInfo.GetMember(msg.m_teammateLocations[i].m_playerID);
                if (_member != null)
                {
                    _member.m_x = msg.m_teammateLocations[i].m_x;
                    _member.m_y = msg.m_teammateLocations[i].m_y;
                }
            }
	    Game.Sig.Team.emit_TeamMemberPosChanged(m_teamInfo);
        }
    }

    /// <summary>
    /// Entries for IDs not in the team are skipped, and the UI refreshes once after all values are
    /// written.
    /// </summary>
    private void OnRecv_RespForce(GS2U_RequestFightingCapacity msg)
    {
        if (m_teamInfo != null && msg!=null && msg.m_fightingCapacityInfos!=null)
        {
            for (int i = 0; i < msg.m_fightingCapacityInfos.Count; i++)
            {
                TeamMember _member = m_teamInfo.GetMember(msg.m_fightingCapacityInfos[i].m_roleID);
                if (_member != null)
                {
                    _member.m_force = msg.m_fightingCapacityInfos[i].m_fightingCapacity;
                }
            }
            NotifyUpdateUI();
        }
    }

    /// <summary>
    /// Only error code 10003 is handled, with a prompt whose confirm button leaves the team; the
    /// cancel button has no handler.
    /// </summary>
    private void OnRecv_Error(GS2U_Error msg)
    {
        if (msg != null)
        {
            if (msg.m_errorCode == 10003)
            {
                ButtonInformation buttonInfo1 = new ButtonInformation();
                ButtonInformation buttonInfo2 = new ButtonInformation();
                buttonInfo1.buttonName = Locale.TextManager.Instance.GetTextConfirm();
                buttonInfo2.buttonName = Locale.TextManager.Instance.GetTextCancel();
                buttonInfo1.buttonDelegate = (GameObject o) =>
                {
                    Singleton<TeamManager>.Instance.Send_LeaveAwayTeam();
                };
                string sContent = TextManager.GetText_S((TextDef)26529);
                Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemMsg, sContent,buttonInfo1,buttonInfo2);
            }
        }
    }

    /// <summary>
    /// The ack opens the quick-team panel in its prepare state; the success message opens it in the
    /// enter-copy state and passes on the message's time.
    /// </summary>
    void OnRecvMessage(GS2U_FastTeamAck msg)
    {
	Game.Sig.Team.emit_SampleTeamApplySuccess();
	SampleTeamPanel.Open(SampleTeamPanel.TState.PrepareTeam);
    }

    void OnRecvMessage(GS2U_FastTeamSucc msg)
    {
	SampleTeamPanel.Open(SampleTeamPanel.TState.EnterCopy);
	Game.Sig.Team.emit_PrepareEnterCopy(msg.m_time);
    }

    /// <summary>
    /// Either button answers the gather with Send_FollowState, true to follow and false to decline.
    /// </summary>
    void OnRecvMessage(GS2U_GatherTeammate msg)
    {
	if (m_teamInfo != null && isInTeam()) {
	    ButtonInformation buttonInfo1 = new ButtonInformation();
	    ButtonInformation buttonInfo2 = new ButtonInformation();
	    buttonInfo1.buttonName = Locale.TextManager.Instance.GetTextConfirm();
	    buttonInfo1.buttonDelegate = (GameObject go) => {
		Send_FollowState(true);
	    };
	    buttonInfo2.buttonName = Locale.TextManager.Instance.GetTextCancel();
	    buttonInfo2.buttonDelegate = (GameObject go) => {
		Send_FollowState(false);
	    };
	    string sContent = TextManager.GetText_S((TextDef)79412);
	    Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemMsg, sContent,buttonInfo1,buttonInfo2);
	}
    }

    /// <summary>
    /// Updates another member's follow flag; unknown IDs are ignored.
    /// </summary>
    void OnRecvMessage(GS2U_TeammateFollowState msg)
    {
	if (m_teamInfo != null && msg != null) {
	    TeamMember member = m_teamInfo.GetMember(msg.m_roleID);
	    if (member != null) {
		member.m_isAutoIntoLeaderInstance = msg.m_isFollow;
		NotifyUpdateUI();
	    }
	}
    }

    /// <summary>
    /// Writes the server-confirmed state to both the local member entry and PlayerPrefs, so the
    /// next team load sends the same preference.
    /// </summary>
    void OnRecvMessage(GS2U_FollowState msg)
    {
	if (msg != null) {
	    SetServerFollowState(msg.m_isFollow);
	    SetClientFollowState(msg.m_isFollow);
	    NotifyUpdateUI();
	    if (msg.m_isFollow) {
		Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemPrompt,Locale.TextManager.GetText_S(TextDef.TEXT_ID_EXP_SET_TEAM_COPY_TRUE));
	    }
	    else {
		Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemPrompt,Locale.TextManager.GetText_S(TextDef.TEXT_ID_EXP_SET_TEAM_COPY_FALSE));
	    }
	}
    }
}
