using System;
using System.Collections.Generic;
using System.Reflection;
using Common;
using Locale;
using Network.Messages;
using PelnoTra;
using UnityEngine;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// Logs in to the server stand-in on the given map (the world and MainPanel come up) and starts
    /// the arena manager as ClientProxy does.
    /// </summary>
    public abstract class ArenaWorld : IDisposable
    {
        protected WorldSession m_world = new WorldSession();
        /// <summary>
        /// The local role's id, read once login has finished; rosters and rank rows use it to stand
        /// for the local player.
        /// </summary>
        protected ulong m_self;

        protected ArenaWorld(uint map)
        {
            m_world.server.startMap = map;
            m_world.Login("arena", () => WorldState.activeScene != null && WorldState.activeScene.GetLocalPlayer() != null);
            m_self = LPersistentData.lpRoleId;
            CrossServerArenaManager.Instance.Initialize();
        }

        /// <summary>
        /// Reverse order of the constructor: the arena manager is uninitialized first, then the
        /// client is sent back to login, then the session is disposed.
        /// </summary>
        public void Dispose()
        {
            CrossServerArenaManager.Instance.Uninitialize();
            Game.Sig.scene.emit_QuitToLogin();
            m_world.Dispose();
        }

        /// <summary>Pushes the message and runs the client until its handlers have had it.</summary>
        protected void Push(BaseMessage msg)
        {
            m_world.Push<GS2U_HolidayLotteryList>(msg);
            // One frame is enough for the arena handlers checked here; the rank tests run five
            // more before reading their grids.
            EngineLoop.RunFrames(1);
        }

        protected bool ServerGot(string start)
        {
            // The match is a prefix of any line logged so far. So "U2GS_AddArenaTeamMember
            // m_id=7001" would also match an m_id of 70015, and a message logged before the call
            // counts too.
            return m_world.ServerLog.Exists(l => l.StartsWith("recv " + start));
        }

        protected void AssertServerGets(string start)
        {
            // Used where the client may send only after the triggering call has returned;
            // ServerGot only looks at the log as it stands.
            WorldSession.PumpUntil(() => ServerGot(start));
        }

        protected static string Text(string path)
        {
            // A missing object gives null, so Assert.Equal on the text fails with a clear mismatch
            // instead of throwing here.
            GameObject go = GameObject.Find(path);
            return go != null ? go.GetComponent<UILabel>().text : null;
        }

        protected static bool Shown(string path)
        {
            // Uses activeInHierarchy, so a node whose own flag is on but whose parent is hidden
            // counts as not shown; a missing node is not shown either.
            GameObject go = GameObject.Find(path);
            return go != null && go.activeInHierarchy;
        }

        protected static T Panel<T>() where T : UIScene
        {
            // The tests read a null result as "panel closed".
            return UIManager.Instance.FindUISceneByType<T>();
        }
    }

    public class ArenaTests : ArenaWorld
    {
        const string Prepare = "UIRoot/ArenaPreparePanel/Members/";

        public ArenaTests() : base(1)
        {
        }

        static ArenaTeamMemberInfo Member(ulong id, string name, bool leader)
        {
            ArenaTeamMemberInfo info = new ArenaTeamMemberInfo();
            info.m_id = id;
            info.m_name = name;
            info.m_isLeader = leader;
            return info;
        }

        void Roster(params ArenaTeamMemberInfo[] members)
        {
            GS2U_UpdateArenaTeamMember msg = new GS2U_UpdateArenaTeamMember();
            msg.m_teamMemberInfos = new List<ArenaTeamMemberInfo>(members);
            Push(msg);
        }

        [Fact]
        public void RosterWithLocalPlayerOpensPreparePanelAndPrepareMarksRow()
        {
            // A roster holding the local player opens the prepare panel, with rows in roster
            // order. Pushing a roster must not make the client send U2GS_ReadyArena, unlike
            // opening the panel with no roster, as in the test further down.
            Roster(Member(m_self, "arena", true), Member(9, "Mate", false));

            Assert.NotNull(Panel<ArenaPreparePanel>());
            Assert.Equal("arena", Text(Prepare + "0/Name"));
            Assert.Equal("Mate", Text(Prepare + "1/Name"));
            Assert.False(Shown(Prepare + "1/Ready"));
            Assert.False(ServerGot("U2GS_ReadyArena"));

            // A prepare flag for id 9 turns on the Ready mark of row 1, the row that Roster gave
            // to id 9.
            Push(new ArenaTeamMemberPrepare { m_id = 9, m_isPrepare = true });
            Assert.True(Shown(Prepare + "1/Ready"));
        }

        [Fact]
        public void LocalPlayerRemovedClosesPreparePanelWithPrompt()
        {
            Roster(Member(m_self, "arena", true));
            // With m_isMyself false, the panel closes, the manager's player list empties and a
            // message box shows the close-panel text; the next test pushes the same with true and
            // expects no box.
            Push(new DeleteArenaTeamMember { m_id = m_self, m_isMyself = false });

            Assert.Null(Panel<ArenaPreparePanel>());
            Assert.Empty(CrossServerArenaManager.Instance.GetArenaPlayerData(false));
            Assert.Equal(TextManager.GetText_S(TextDef.CrossArena_ClosePanel), Text("UIRoot/MessageBoxPanel/Content"));
        }

        [Fact]
        public void LeavingByOwnChoiceClosesWithoutPrompt()
        {
            Roster(Member(m_self, "arena", true));
            Push(new DeleteArenaTeamMember { m_id = m_self, m_isMyself = true });

            Assert.Null(Panel<ArenaPreparePanel>());
            Assert.Null(Panel<MessageBoxPanel>());
        }

        [Fact]
        public void MatchFlagShowsOnPreparePanelAndMainButton()
        {
            Roster(Member(m_self, "arena", true));
            // With this one-member roster, the main panel's activity button reads the
            // CrossArena_Match text formatted with 1 and 3, and the Matching node on the prepare
            // panel shows.
            Push(new CrosArenaMatch { m_isMatch = true });

            Assert.True(Shown("UIRoot/ArenaPreparePanel/Matching"));
            Assert.Equal(string.Format(TextManager.GetText_S(TextDef.CrossArena_Match), 1, 3), Text("UIRoot/MainPanel/Left/TempActivityBtn/Name"));
        }

        [Fact]
        public void OpeningPreparePanelWithoutRosterSendsReadyAndLeaderAddsMates()
        {
            // The team info goes straight to TeamManager, with no frame run, so the team is known
            // before the panel opens: type ETeamType_Copy, the local player as leader, one mate
            // with id 7001.
            GS2U_TeamInfo team = new GS2U_TeamInfo();
            team.m_teamType = (byte)TTeamType.ETeamType_Copy;
            team.m_leaderID = m_self;
            team.m_info_list.Add(new TeamMemberInfo { m_playerID = m_self, m_playerName = "arena" });
            team.m_info_list.Add(new TeamMemberInfo { m_playerID = 7001, m_playerName = "Mate" });
            TeamManager.Instance.OnRecv_TeamMemberInfo(team);

            // No roster has come from the server, so opening sends U2GS_ReadyArena and, as leader,
            // an add for the mate only; the leader is not sent but still fills row 0.
            ArenaPreparePanel.Open();

            AssertServerGets("U2GS_ReadyArena");
            AssertServerGets("U2GS_AddArenaTeamMember m_id=7001");
            Assert.False(ServerGot("U2GS_AddArenaTeamMember m_id=" + m_self));
            Assert.Equal("arena", Text(Prepare + "0/Name"));
        }

        [Fact]
        public void BattleScreensShowFightersDeathAndResult()
        {
            GS2U_ArenaRoleList roles = new GS2U_ArenaRoleList();
            roles.m_time = 90;
            roles.m_roleList = new List<ArenaRole> { new ArenaRole { m_id = 1, m_name = "A" }, new ArenaRole { m_id = 2, m_name = "B" } };
            Push(roles);
            // 90 seconds shown as minutes and seconds: 1 minute 30 seconds gives "01:30". Rows
            // follow list order, so B, the second role, is row 1.
            Assert.Equal("01:30", Text("UIRoot/ArenaInfoPanel/Time"));
            Assert.Equal("B", Text("UIRoot/ArenaInfoPanel/List/1/Name"));

            Push(new GS2U_ArenaRoleDead { m_id = 2 });
            Assert.True(Shown("UIRoot/ArenaInfoPanel/List/1/Dead"));
            Assert.False(Shown("UIRoot/ArenaInfoPanel/List/0/Dead"));

            GS2U_ArenaBattleList result = new GS2U_ArenaBattleList();
            result.m_isWin = true;
            result.m_battleList = new List<ArenaBattleRole> { new ArenaBattleRole { m_name = "A", m_servername = "1", m_killnum = 3, m_arenaVal = 20 } };
            Push(result);
            Assert.Equal(TextManager.GetText_S(TextDef.ArenaResult_Win), Text("UIRoot/ArenaResultPanel/Title"));
            Assert.Equal("S1 Dawn", Text("UIRoot/ArenaResultPanel/List/0/Server"));
        }

        static CrosArenaBattleRank Rank(ushort rank, ulong id, string name)
        {
            return new CrosArenaBattleRank { m_rankID = rank, m_roleID = id, m_name = name };
        }

        [Fact]
        public void RankListsShowSortedRowsAndOwnPlace()
        {
            GS2U_CrosArenaBattleRanks ranks = new GS2U_CrosArenaBattleRanks();
            // Pushed out of order (ranks 4, 1, 2); the grid lists them by rank, so row 0 is the
            // local player at rank 1 and row 2 is rank 4. Child "0" of a row holds the rank, child
            // "1" the name.
            ranks.m_ranks = new List<CrosArenaBattleRank> { Rank(4, 5, "D"), Rank(1, m_self, "arena"), Rank(2, 6, "B") };
            Push(ranks);
            EngineLoop.RunFrames(5);

            Transform grid = GameObject.Find("UIRoot/ArenaRankPanel/Cur/List/Grid").transform;
            Assert.Equal(3, grid.childCount);
            Assert.Equal("arena", grid.GetChild(0).Find("1").GetComponent<UILabel>().text);
            Assert.Equal("4", grid.GetChild(2).Find("0").GetComponent<UILabel>().text);
            // The own-place line is CrosArena_RankDesc followed by the local player's rank, 1.
            Assert.Equal(TextManager.GetText_S(TextDef.CrosArena_RankDesc) + "1", Text("UIRoot/ArenaRankPanel/Cur/Info/Value"));

            GS2U_CrosArenaBattleHighRanks high = new GS2U_CrosArenaBattleHighRanks();
            high.m_ranks = new List<CrosArenaBattleHighRank> { new CrosArenaBattleHighRank { m_time = 100, m_roleID = m_self, m_name = "arena" }, new CrosArenaBattleHighRank { m_time = 200, m_roleID = 6, m_name = "B" } };
            Push(high);
            EngineLoop.RunFrames(5);

            // The history list takes the place of the current one, so Cur is hidden after this
            // push.
            Assert.False(Shown("UIRoot/ArenaRankPanel/Cur"));
            Transform history = GameObject.Find("UIRoot/ArenaRankPanel/History/List/Grid").transform;
            // Row 0 is B, whose m_time 200 is larger than the 100 of the row pushed first.
            Assert.Equal("B", history.GetChild(0).Find("1").GetComponent<UILabel>().text);
            Assert.Equal("上榜次数1", Text("UIRoot/ArenaRankPanel/History/Info/Value"));
        }

        [Fact]
        public void RankListHiddenMidBuildAddsNoDuplicateRow()
        {
            GS2U_CrosArenaBattleRanks ranks = new GS2U_CrosArenaBattleRanks();
            ranks.m_ranks = new List<CrosArenaBattleRank> { Rank(1, 5, "A"), Rank(2, 6, "B"), Rank(3, 7, "C") };
            Push(ranks);
            GameObject cur = GameObject.Find("UIRoot/ArenaRankPanel/Cur");
            // Hiding and showing Cur right after the push, before the extra frames run, must still
            // leave exactly one row per rank entry: three.
            cur.SetActive(false);
            cur.SetActive(true);
            EngineLoop.RunFrames(5);

            Assert.Equal(3, GameObject.Find("UIRoot/ArenaRankPanel/Cur/List/Grid").transform.childCount);
        }

        [Fact]
        public void ArenaTitleFollowsSortedThresholds()
        {
            // 150 falls in the second band of the shipped arena_Title table and 6000 in the sixth;
            // -1 falls in no band and gives an empty string.
            Assert.Equal(TextManager.GetText_S(TextDef.CrossArena_Title2), CrossServerArenaManager.GetArenaDesc(150));
            Assert.Equal(TextManager.GetText_S(TextDef.CrossArena_Title6), CrossServerArenaManager.GetArenaDesc(6000));
            Assert.Equal(string.Empty, CrossServerArenaManager.GetArenaDesc(-1));
            Assert.Equal(new List<int> { 9001, 9002 }, CrossServerArenaManager.Instance.CaptureBuffID);
        }

        [Fact]
        public void ArenaTitleRowWithOneValueIsSkipped()
        {
            // The private static arenaStageData is set to null here so that GetArenaDesc reads the
            // replaced setpara instead of an earlier result.
            FieldInfo cache = typeof(CrossServerArenaManager).GetField("arenaStageData", BindingFlags.NonPublic | BindingFlags.Static);
            Database.GlobalSetup setup = Database.GlobalSetup.Get("arena_Title");
            Database.TableValue shipped = setup.setpara;
            // Rows are split by '|'. The outer two carry one value each and must be skipped; the
            // middle one carries three. With this table, 150 must still give Title2.
            setup.setpara = Database.TableValue.Parse("0|1,300,100|2");
            cache.SetValue(null, null);
            try
            {
                Assert.Equal(TextManager.GetText_S(TextDef.CrossArena_Title2), CrossServerArenaManager.GetArenaDesc(150));
            }
            finally
            {
                // Puts the shipped table back and clears the field again, so later tests in the
                // same process do not see the test table.
                setup.setpara = shipped;
                cache.SetValue(null, null);
            }
        }

        [Fact]
        public void DailyTemplateJoinButtonSendsJoinUntilJoined()
        {
            // The "click" console command taps the daily button on MainPanel, which opens
            // ChallengePanel with the CrossSer entry read next.
            EngineLoop.Execute("click MainPanel/TopRight/ActivityOffset/MenuOne/DailyBtn");
            GameObject entry = GameObject.Find("UIRoot/ChallengePanel/CrossSer");
            Assert.True(entry.transform.Find("Button").GetComponent<BoxCollider>().enabled);

            UIEventListener.Get(entry.transform.Find("Button").gameObject).onClick(null);
            AssertServerGets("U2GS_InterJoin");

            // Setting PriProp_PlayerJoinState to 1 marks the local player as joined. With no frame
            // run, the collider turns off and Label1 shows, so the entry follows the property at
            // once.
            WorldState.activeScene.GetLocalPlayer().props.SetBaseProp<int>(RolebaseAttribute.PriProp_PlayerJoinState, 1);
            Assert.False(entry.transform.Find("Button").GetComponent<BoxCollider>().enabled);
            Assert.True(entry.transform.Find("Button/Label1").gameObject.activeSelf);
        }
    }
}
