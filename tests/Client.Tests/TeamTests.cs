/*
 * Exercises the client's team handling end to end. Each test logs in to a local game server and
 * feeds team messages to the client, either by calling TeamManager directly or by pushing them
 * through the server so they take the network path. It then checks the roster, the HUD head panel,
 * message boxes and the lines the server logged as received. Pushes are made synchronous by
 * sending a marker message afterwards and pumping until its handler fires. Where a test claims
 * something was not sent, it first waits for a later message to reach the server.
 */
using System;
using System.Collections.Generic;
using Common;
using Network.Messages;
using PelnoTra;
using UnityEngine;
using Xunit;

namespace Client.Tests
{
    public class TeamTests : IDisposable
    {
        /// <summary>
        /// Role ids of the teammate and the stranger. They differ from the logged-in role's id,
        /// which is read at run time.
        /// </summary>
        const ulong Mate = 7001;
        const ulong Other = 7002;
        WorldSession m_world = new WorldSession();
        /// <summary>
        /// Role id of the logged-in player. It is only known after Login, so the constructor fills
        /// it in.
        /// </summary>
        ulong m_self;
        /// <summary>
        /// Ids passed to TeamManager's member-changed callback, in call order, so a test can check
        /// which events fired.
        /// </summary>
        List<ulong> m_changed = new List<ulong>();

        /// <summary>
        /// Logs in to the server stand-in (which enters the world) and starts the team manager as
        /// ClientProxy does.
        /// </summary>
        public TeamTests()
        {
            // Login returns only once the active scene holds a local player, so the role data read
            // next is already set.
            m_world.Login("team", () => WorldState.activeScene != null && WorldState.activeScene.GetLocalPlayer() != null);
            m_self = LPersistentData.lpRoleId;
            Singleton<GameSettingData>.Instance.Initialize();
            TeamManager.Instance.Initialize();
            // Replaces any earlier callback so that only this test's events are recorded.
            TeamManager.Instance.m_onTeamMemberChanged = (TeamManager.TeamInfo info, ulong id) => m_changed.Add(id);
        }

        public void Dispose()
        {
            // Signals a return to login before the settings and the session are torn down.
            Game.Sig.scene.emit_QuitToLogin();
            Singleton<GameSettingData>.Instance.Uninitialize();
            m_world.Dispose();
        }

        /// <summary>Pushes the message and runs the client until its handlers have had it.</summary>
        void Push(BaseMessage msg)
        {
            m_world.server.Push(msg);
            // The marker's handler is swapped in below. Since the client handles messages in
            // order, seeing the marker means msg has already been handled.
            GS2U_LoadNearByFriendInfoList marker = new GS2U_LoadNearByFriendInfoList();
            bool seen = false;
            // The current handler is saved and put back afterwards, so a handler a test installed
            // survives the call.
            TeamManager.OnNearbyPlayerChanged old = TeamManager.Instance.m_onNearbyPlayerChanged;
            TeamManager.Instance.m_onNearbyPlayerChanged = (GS2U_LoadNearByFriendInfoList m) => seen = true;
            m_world.server.Push(marker);
            WorldSession.PumpUntil(() => seen);
            TeamManager.Instance.m_onNearbyPlayerChanged = old;
            // One extra frame lets UI reactions to the message, such as a message box, appear
            // before the test checks them.
            EngineLoop.RunFrames(1);
        }

        void AssertServerGets(string line)
        {
            // The server logs each received message as "recv " followed by its fields. Messages
            // without fields end in a trailing space, as the callers pass them.
            m_world.WaitForServer("recv " + line);
        }

        static string Box()
        {
            GameObject content = GameObject.Find("MessageBoxPanel/Content");
            // Gives null when no message box is open, which the tests use to assert that none is
            // shown.
            return content != null ? content.GetComponent<UILabel>().text : null;
        }

        static TeamMemberInfo Member(ulong id, string name)
        {
            TeamMemberInfo info = new TeamMemberInfo();
            info.m_playerID = id;
            // The entity code is derived from the role id, so Mate 7001 gets code 7002.
            info.m_code = id + 1;
            info.m_playerName = name;
            return info;
        }

        /// <summary>The team as Scene forwards it: self and Mate, led by leader.</summary>
        void Team(ulong leader)
        {
            // Only the Copy team type is used here; OtherTeamTypesAreIgnored shows a different
            // type being dropped.
            GS2U_TeamInfo msg = new GS2U_TeamInfo();
            msg.m_teamType = (byte)TTeamType.ETeamType_Copy;
            msg.m_leaderID = leader;
            msg.m_teamID = 55;
            msg.m_info_list.Add(Member(m_self, "team"));
            msg.m_info_list.Add(Member(Mate, "Mate"));
            // Fed straight to TeamManager rather than over the network, so the team exists as soon
            // as this returns.
            TeamManager.Instance.OnRecv_TeamMemberInfo(msg);
        }

        /// <summary>A stranger (role Other, in no team) entering the scene and touched: the HUD's target.</summary>
        Player Target()
        {
            // The appear message is pushed with GS2U_GuildList as the marker. Code 502 becomes the
            // entity's scene code, and Other becomes its role id.
            m_world.Push<GS2U_GuildList>(new GS2U_BroadcastAppear { m_code = 502, m_type = GS2U_BroadcastAppear.Kind.Player, m_id = (uint)Other });
            // Clicking the entity touches it, which makes it the HUD target and opens the head
            // panel.
            EngineLoop.Execute("click Scene/Player_502");
            return WorldState.activeScene.Find<Player>(502);
        }

        static GS2U_BeenInviteTeam Invite(ulong from, string name)
        {
            GS2U_BeenInviteTeam msg = new GS2U_BeenInviteTeam();
            msg.m_teamType = (byte)TTeamType.ETeamType_Copy;
            msg.m_inviterPlayerID = from;
            // This invite type comes back in the client's U2GS_AckInviteTeam line as
            // m_inviteType=1.
            msg.m_inviteType = 1;
            msg.m_inviterPlayerName = name;
            return msg;
        }

        [Fact]
        public void RosterFollowsTeamMessagesLeaderFirst()
        {
            // The roster is handed over with self first and Mate second, while Mate is named
            // leader.
            Team(Mate);

            Assert.True(TeamManager.Instance.isInTeam());
            // The leader is listed first, so the order becomes Mate then self.
            Assert.Equal(new ulong[] { Mate, m_self }, TeamManager.Instance.teamMembers.ConvertAll(m => m.m_playerID));
            // Joining a team sends a request for fighting capacity and an unfollow state, in that
            // order.
            AssertServerGets("U2GS_RequestFightingCapacity ");
            AssertServerGets("U2GS_FollowState m_isFollow=False");

            GS2U_AddTeamMemberInfo add = new GS2U_AddTeamMemberInfo();
            add.m_teamType = (byte)TTeamType.ETeamType_Copy;
            add.m_memberInfo = Member(Other, "Other");
            Push(add);
            GS2U_TeamMemberOffline offline = new GS2U_TeamMemberOffline();
            offline.m_teamType = (byte)TTeamType.ETeamType_Copy;
            offline.m_playerID = Other;
            Push(offline);
            // The offline notice marks Other as not online but keeps them in the roster.
            Assert.False(TeamManager.Instance.m_teamInfo.GetMember(Other).m_isOnline);
            GS2U_TeamChangeLeader leader = new GS2U_TeamChangeLeader();
            leader.m_teamType = (byte)TTeamType.ETeamType_Copy;
            leader.m_newLeaderID = m_self;
            Push(leader);
            Assert.True(TeamManager.Instance.isLpLeader());
            // After the leader change, self moves to the front of the list.
            Assert.Equal(m_self, TeamManager.Instance.teamMembers[0].m_playerID);
            GS2U_TeammateLeaveAwayTeam leave = new GS2U_TeammateLeaveAwayTeam();
            leave.m_teamType = (byte)TTeamType.ETeamType_Copy;
            leave.m_teammateID = Other;
            Push(leave);
            // Other's leave drops the roster from three members back to two.
            Assert.Equal(2, TeamManager.Instance.teamMembers.Count);

            GS2U_TeamDisbanded disband = new GS2U_TeamDisbanded();
            disband.m_teamType = (byte)TTeamType.ETeamType_Copy;
            Push(disband);
            Assert.False(TeamManager.Instance.isInTeam());
            // Once the team is disbanded, the client asks the server for nearby teams.
            AssertServerGets("U2GS_RequestNearByTeamInfo ");
            // One callback per team message, in order: team info, add, offline, leader change,
            // leave and disband. Only the offline notice carries a member id.
            Assert.Equal(new ulong[] { 0, 0, Other, 0, 0, 0 }, m_changed.ToArray());
        }

        [Fact]
        public void TeammatePositionsAndCapacityReachTheMembers()
        {
            Team(Mate);
            int moved = 0;
            Action<TeamManager.TeamInfo> onMoved = (TeamManager.TeamInfo info) => moved++;
            // Game.Sig is shared by all tests, so the handler is removed again before the asserts
            // run.
            Game.Sig.Team.slot_TeamMemberPosChanged += onMoved;

            TeamManager.Instance.RequireForTeamMemberPos(true);
            // Asking for member positions tells the server that the map panel is open.
            AssertServerGets("U2GS_IsOpenMapPanel m_isOpen=True");
            GS2U_TeammateLocation loc = new GS2U_TeammateLocation();
            loc.m_teammateLocations.Add(new TeammateLocationInfo { m_playerID = Mate, m_x = 3, m_y = 4 });
            Push(loc);
            GS2U_RequestFightingCapacity force = new GS2U_RequestFightingCapacity();
            force.m_fightingCapacityInfos.Add(new FightingCapacityInfo { m_roleID = Mate, m_fightingCapacity = 900 });
            Push(force);
            Game.Sig.Team.slot_TeamMemberPosChanged -= onMoved;

            TeamManager.TeamMember mate = TeamManager.Instance.m_teamInfo.GetMember(Mate);
            Assert.Equal(new Vector2(3, 4), new Vector2(mate.m_x, mate.m_y));
            Assert.Equal(900UL, mate.m_force);
            // A single location message with one teammate raises the position signal exactly once.
            Assert.Equal(1, moved);
        }

        [Fact]
        public void InvitesShowOneBoxAtATimeAndSendTheAnswer()
        {
            // Each inviter sends twice, giving four invites from two players.
            Push(Invite(11, "Ann"));
            Push(Invite(12, "Bob"));
            Push(Invite(11, "Ann"));
            Push(Invite(12, "Bob"));

            // Only Ann's box shows at first. Bob's invite waits its turn, and the repeats add no
            // boxes.
            Assert.Contains("Ann", Box());
            EngineLoop.Execute("click MessageBoxPanel/Button1");
            // Button1 agrees, so m_isAgree=1 is sent with Ann's id, 11.
            AssertServerGets("U2GS_AckInviteTeam m_isAgree=1 m_inviteType=1 m_inviterPlayerID=11");
            EngineLoop.RunFrames(1);
            Assert.Contains("Bob", Box());
            EngineLoop.Execute("click MessageBoxPanel/Button2");
            // Button2 refuses Bob's invite with m_isAgree=0.
            AssertServerGets("U2GS_AckInviteTeam m_isAgree=0 m_inviteType=1 m_inviterPlayerID=12");
            EngineLoop.RunFrames(1);
            // After both answers no box is left, so the duplicate invites were never queued.
            Assert.Null(Box());
        }

        [Fact]
        public void OutgoingOperationsReachTheServer()
        {
            Player target = Target();
            EngineLoop.Execute("click MainPanel/TopLeft/OtherHeadOffset/TeamBtn");
            // The target is in no team, so TeamBtn sends operate type 1 with the stranger's role
            // id.
            AssertServerGets("U2GS_OperateTeam m_operateType=1 m_operatedID=" + Other);
            target.props.SetBaseProp(RolebaseAttribute.TeamID, 55UL);
            EngineLoop.Execute("click MainPanel/TopLeft/OtherHeadOffset/TeamBtn");
            // Once the target carries team id 55, the same button sends operate type 2 with the
            // team id instead.
            AssertServerGets("U2GS_OperateTeam m_operateType=2 m_operatedID=55");

            TeamManager.Instance.Send_ChangeInviteState(false);
            // Turning invites off writes player setting 35001 with value 1, and IsAllowedBeInvite
            // then reads false.
            AssertServerGets("U2GS_ChangePlayerSetting m_key=35001 m_value=1");
            Assert.False(TeamManager.Instance.IsAllowedBeInvite());
            TeamManager.Instance.Send_ChangeInviteState(true);
            // Self is made leader, because OnlyTheLeaderGathers shows that gather is not sent for
            // a non-leader.
            Team(m_self);
            TeamManager.Instance.Send_FollowState(true);
            AssertServerGets("U2GS_FollowState m_isFollow=True");
            TeamManager.Instance.Send_GatherAllTeammates();
            AssertServerGets("U2GS_GatherTeammate ");
            TeamManager.Instance.Send_LeaveAwayTeam();
            AssertServerGets("U2GS_LeaveAwayTeam ");
        }

        [Fact]
        public void NearbyPlayersAreTheSceneStrangers()
        {
            GS2U_LoadFriendInfoList friends = new GS2U_LoadFriendInfoList();
            friends.m_friendInfoList.Add(new FriendInfo { m_friendID = Mate, m_friendName = "Mate" });
            // Mate is loaded as a friend, so only Other should count as nearby.
            FriendsManager.Instance.OnFriendsList_Load(friends);
            foreach (ulong id in new ulong[] { Mate, Other })
            {
                // Both players are added directly to the scene with role, name and level
                // properties and no network traffic.
                Player p = new GameObject("P" + id).AddComponent<Player>();
                p.code = id;
                p.props = new RolePropertyComponent();
                p.props.SetBaseProp(RolebaseAttribute.RoleID, id);
                p.props.SetBaseProp(RolebaseAttribute.Name, "P" + id);
                p.props.SetBaseProp(RolebaseAttribute.Level, 30);
                WorldState.activeScene.AddEntity(p);
            }
            GS2U_LoadNearByFriendInfoList got = null;
            // The result arrives through this callback during Send_RequestNearbyPlayer, so no
            // pumping is needed.
            TeamManager.Instance.m_onNearbyPlayerChanged = (GS2U_LoadNearByFriendInfoList msg) => got = msg;

            TeamManager.Instance.Send_RequestNearbyPlayer();

            // The scene also holds the local player, yet only Other is returned. Friends and self
            // are both left out.
            BlackOrNearbyinfo only = Assert.Single(got.m_nearbyInfoList);
            Assert.Equal(Other, only.m_friendID);
            Assert.Equal("P" + Other, only.m_friendName);
            Assert.Equal(30, only.m_friendLevel);
            // Dispose does not clear FriendsManager, so the friends list is emptied here for the
            // other tests.
            FriendsManager.Instance.OnFriendsList_Load(new GS2U_LoadFriendInfoList());
        }

        [Fact]
        public void LeaderIsAskedOnceAboutLongTimeTeammates()
        {
            // Self leads the team, and Other joins next to Mate.
            Team(m_self);
            GS2U_AddTeamMemberInfo add = new GS2U_AddTeamMemberInfo();
            add.m_teamType = (byte)TTeamType.ETeamType_Copy;
            add.m_memberInfo = Member(Other, "Other");
            Push(add);

            // Runs 301 * 30 = 9030 frames, each followed by a TeamManager update, before any
            // question is expected.
            for (int i = 0; i < 301 * 30; i++)
            {
                EngineLoop.RunFrames(1);
                TeamManager.Instance.Update();
            }
            // Which teammate is asked first is not fixed, so the test reads the name from the box.
            string first = Box().Contains("Mate") ? "Mate" : "Other";
            EngineLoop.Execute("click MessageBoxPanel/Button1");
            // Button1 accepts, which sends a friend request for the named teammate.
            AssertServerGets("U2GS_AddFriend m_friendName=" + first);
            EngineLoop.RunFrames(1);
            Assert.Null(Box());
            // The next question only appears after another Update, one box at a time.
            TeamManager.Instance.Update();
            Assert.Contains(first == "Mate" ? "Other" : "Mate", Box());
            EngineLoop.Execute("click MessageBoxPanel/Button2");
            EngineLoop.RunFrames(1);
            TeamManager.Instance.Update();
            // After both teammates have been answered, further updates open no more boxes.
            Assert.Null(Box());
        }

        [Fact]
        public void GatherAsksToFollowTheLeaderIntoTheInstance()
        {
            Team(Mate);

            // The gather call opens a box, and Button1 accepts following the leader.
            Push(new GS2U_GatherTeammate());
            EngineLoop.Execute("click MessageBoxPanel/Button1");
            AssertServerGets("U2GS_FollowState m_isFollow=True");
            // The server's echo of the follow state is what sets the server-side flag checked
            // below.
            Push(new GS2U_FollowState { m_isFollow = true });

            Assert.True(TeamManager.Instance.GetServerFollowState());
            Assert.True(TeamManager.Instance.GetClientFollowState());
            Assert.Equal(1, TeamManager.Instance.GetGatherCount());
            // Resets the client follow state at the end of the test.
            TeamManager.Instance.SetClientFollowState(false);
        }

        [Fact]
        public void QuickTeamOpensTheSampleTeamPanel()
        {
            uint enterIn = 0;
            Action<uint> onEnter = (uint time) => enterIn = time;
            // Records the time the prepare-enter signal carries. Game.Sig is shared, so the
            // handler is removed after use.
            Game.Sig.Team.slot_PrepareEnterCopy += onEnter;

            Push(new GS2U_FastTeamAck());
            // A quick-team acknowledgement opens the sample team panel on its prepare page.
            Assert.True(GameObject.Find("SampleTeamPanel/PrepareTeam").activeSelf);
            Push(new GS2U_FastTeamSucc { m_time = 10 });
            Game.Sig.Team.slot_PrepareEnterCopy -= onEnter;

            Assert.Null(GameObject.Find("SampleTeamPanel/PrepareTeam"));
            Assert.NotNull(GameObject.Find("SampleTeamPanel/EnterCopy"));
            // The success message's m_time of 10 reaches the signal unchanged, and the prepare
            // page is replaced by the enter page.
            Assert.Equal(10u, enterIn);
        }

        [Fact]
        public void AlreadyInATeamErrorOffersToLeave()
        {
            Push(new GS2U_Error { m_errorCode = GameLogic.ErrorCode.TeamOwnSideHasOverOne });

            Assert.NotNull(Box());
            // Button1 on the error's box answers by leaving the current team.
            EngineLoop.Execute("click MessageBoxPanel/Button1");
            AssertServerGets("U2GS_LeaveAwayTeam ");
        }

        [Fact]
        public void OtherTeamTypesAreIgnored()
        {
            GS2U_BeenInviteTeam invite = Invite(11, "Ann");
            // A team type other than Copy; both this invite and the team info below should have no
            // effect.
            invite.m_teamType = 2;
            Push(invite);
            GS2U_TeamInfo team = new GS2U_TeamInfo();
            team.m_teamType = 2;
            team.m_leaderID = Mate;
            TeamManager.Instance.OnRecv_TeamMemberInfo(team);

            // No box means the invite was dropped rather than queued.
            Assert.Null(Box());
            Assert.False(TeamManager.Instance.isInTeam());
        }

        [Fact]
        public void RejectSettingRefusesInvitesWithoutABox()
        {
            GS2U_PlayerSettingData settings = new GS2U_PlayerSettingData();
            settings.m_settings.Add(new PlayerSetting { m_key = (ushort)GameSettingData.GameSettingType.PlayerBitVar_RejectTeamRequest, m_value = 1 });
            // Pushed without a marker. The pump instead waits until the setting has switched
            // invites off.
            m_world.server.Push(settings);
            WorldSession.PumpUntil(() => !TeamManager.Instance.IsAllowedBeInvite());

            Push(Invite(11, "Ann"));

            // With rejection on, the client refuses automatically with m_isAgree=0 and shows no
            // box.
            AssertServerGets("U2GS_AckInviteTeam m_isAgree=0 m_inviteType=1 m_inviterPlayerID=11");
            Assert.Null(Box());
        }

        [Fact]
        public void TouchedPlayerShowsItsHeadUntilTheTouchMovesOrItLeaves()
        {
            Target();
            // The head panel shows the touched entity's name.
            Assert.Equal("Player_502", GameObject.Find("MainPanel/TopLeft/OtherHeadOffset/Name").GetComponent<UILabel>().text);
            // Touching a plain scene object instead of a player closes the head panel.
            WorldState.activeScene.OnTouchObject(new GameObject("Stone").AddComponent<UniScene.Object>());
            Assert.Null(GameObject.Find("MainPanel/TopLeft/OtherHeadOffset"));

            Target();
            m_world.Push<GS2U_GuildList>(new GS2U_BroadcastDisapear { m_code = new List<ulong> { 502 } });
            // Two frames let the removal of entity 502 reach the HUD.
            EngineLoop.RunFrames(2);
            Assert.Null(GameObject.Find("MainPanel/TopLeft/OtherHeadOffset"));
        }

        [Fact]
        public void HeadPanelAsksTheSamePlayerOnlyEveryFiveSeconds()
        {
            Target();
            EngineLoop.Execute("click MainPanel/TopLeft/OtherHeadOffset/TeamBtn");
            // The second click comes straight after the first and is expected to send nothing.
            EngineLoop.Execute("click MainPanel/TopLeft/OtherHeadOffset/TeamBtn");
            // 5 * 30 + 1 = 151 frames pass before the third click, which is sent again.
            EngineLoop.RunFrames(5 * 30 + 1);
            EngineLoop.Execute("click MainPanel/TopLeft/OtherHeadOffset/TeamBtn");
            // Leaving is sent last as an ordering marker: once the server logs it, all earlier
            // sends have arrived and the count is final.
            TeamManager.Instance.Send_LeaveAwayTeam();

            AssertServerGets("U2GS_LeaveAwayTeam ");
            // Three clicks produce two operate requests for Other.
            Assert.Equal(2, m_world.ServerLog.FindAll(l => l == "recv U2GS_OperateTeam m_operateType=1 m_operatedID=" + Other).Count);
        }

        [Fact]
        public void OnlyTheLeaderGathers()
        {
            Team(Mate);
            TeamManager.Instance.Send_GatherAllTeammates();
            TeamManager.Instance.Send_LeaveAwayTeam();

            AssertServerGets("U2GS_LeaveAwayTeam ");
            // Mate leads, so no gather line reaches the server before the leave does.
            Assert.False(m_world.ServerGot("recv U2GS_GatherTeammate "));
        }
    }
}
