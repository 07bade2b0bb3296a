/*
 * Drives the cross-server capture screens by pushing server messages to the client and clicking
 * their widgets, then reads labels and panels back by scene path. An income message opens the info
 * panel and fills its counters, so most tests call Income first, and the status, detail and timer
 * checks build on that open panel. Outgoing requests are checked against the server log.
 * CaptureOffMapTests sends an income on a map where the panel does not open.
 */
using System.Collections.Generic;
using CrossSerCapture;
using Locale;
using Network.Messages;
using UnityEngine;
using Xunit;

namespace Client.Tests
{
    public class CaptureTests : ArenaWorld
    {
        /// <summary>
        /// Path prefix of the info panel's current-info block; counter rows such as Info/1 and
        /// Info/4, and the Status and Detail buttons, sit under its Info child.
        /// </summary>
        const string Info = "UIRoot/CrossSerCapInfoPanel/Anchor/CurInfo/Offset/";

        /// <summary>
        /// 6045 is the map these tests run on, one where income opens the info panel;
        /// CaptureOffMapTests passes 1 instead.
        /// </summary>
        public CaptureTests() : base(6045)
        {
        }

        void Income()
        {
            // m_cd 125 shows on the clock as 02:05. m_wbox 1 over m_wmbox 5 fills row 1 as 1/5,
            // and m_smbox 2 with no matching count fills row 4 as 0/2.
            Push(new GS2U_InterPlayerIncome { m_cd = 125, m_exp = 500, m_wbox = 1, m_wmbox = 5, m_smbox = 2 });
        }

        static void Click(string path)
        {
            // Invokes the widget's click handler directly with a null sender, so no input handling
            // is involved.
            UIEventListener.Get(GameObject.Find(path)).onClick(null);
        }

        static InterLine Line(string name, ushort boxes, ushort kills)
        {
            // Every line carries server name 2, which the rank list is expected to show as S2
            // Dusk.
            return new InterLine { m_name = name, m_sname = "2", m_boxnum = boxes, m_killnum = kills };
        }

        [Fact]
        public void IncomeOpensInfoPanelWithCountersAndHidesMainPanelPartsUntilTheMapIsLeft()
        {
            Income();

            Assert.Equal("1/5", Text(Info + "Info/1/Value"));
            Assert.Equal("0/2", Text(Info + "Info/4/Value"));
            Assert.Equal("02:05", Text("UIRoot/CrossSerCapInfoPanel/Anchor/Time"));
            Assert.False(Shown("UIRoot/MainPanel/Left"));
            Assert.NotNull(CrossServerArenaManager.Instance.CaptureBattleData);

            // Leaving for map 1 takes one frame to close the panel, show the main panel's left
            // part again and drop the stored battle data.
            Push(new Any_ChangeMap { m_mapId = 1 });
            EngineLoop.RunFrames(1);
            Assert.Null(Panel<CrossSerCapInfoPanel>());
            Assert.True(Shown("UIRoot/MainPanel/Left"));
            Assert.Null(CrossServerArenaManager.Instance.CaptureBattleData);
        }

        [Fact]
        public void StatusOpensLineRankingSortedByBoxesThenKills()
        {
            Income();
            Click(Info + "Info/Status");
            AssertServerGets("U2GS_RequestLineRank");

            GS2U_InterLineRank rank = new GS2U_InterLineRank();
            // Sorted by boxes, then by kills, both descending. B (3 boxes) comes first, then C (1
            // box, 10 kills) ahead of A (1 box, 9 kills), so A lands in the third row with rank 3.
            rank.m_ranks = new List<InterLine> { Line("A", 1, 9), Line("B", 3, 0), Line("C", 1, 10) };
            Push(rank);

            Assert.Equal("B", Text("UIRoot/CrossSerCapRank/Content/List/0/name"));
            Assert.Equal("C", Text("UIRoot/CrossSerCapRank/Content/List/1/name"));
            Assert.Equal("3", Text("UIRoot/CrossSerCapRank/Content/List/2/rank"));
            Assert.Equal("S2 Dusk", Text("UIRoot/CrossSerCapRank/Content/List/2/server"));

            // The same message is pushed again with an empty list: the first row is hidden rather
            // than removed, and no second row exists.
            rank.m_ranks = new List<InterLine>();
            Push(rank);
            Assert.False(Shown("UIRoot/CrossSerCapRank/Content/List/0"));
            Assert.Null(GameObject.Find("UIRoot/CrossSerCapRank/Content/List/1"));
        }

        [Fact]
        public void ClockStopsAtZeroAndBarCollapsesAfterItsDelay()
        {
            Income();
            CrossSerCapInfoPanel panel = Panel<CrossSerCapInfoPanel>();
            // With one second left, ninety frames run well past zero. No frame may show a negative
            // time, and at the end the clock is blank.
            panel.NotifyTime(1);
            for (int i = 0; i < 90; i++)
            {
                EngineLoop.RunFrame();
                Assert.DoesNotContain("-", Text("UIRoot/CrossSerCapInfoPanel/Anchor/Time"));
            }
            Assert.Equal(string.Empty, Text("UIRoot/CrossSerCapInfoPanel/Anchor/Time"));
            // The collapse button has not reached its turned rotation when the clock stops; the
            // delay has to pass first.
            Assert.NotEqual(-1.0f, GameObject.Find(Info + "Button").transform.localRotation.z);

            // Eight times thirty frames, eight seconds at the thirty frames per second these tests
            // count with, are enough for the rotation's z to reach -1.
            EngineLoop.RunFrames(8 * 30);
            Assert.Equal(-1.0f, GameObject.Find(Info + "Button").transform.localRotation.z);
        }

        [Fact]
        public void CountDownAndChestLinksReachTheInfoPanelAndChat()
        {
            Income();
            Push(new GS2U_NoticCd());
            // About a second after the countdown notice, the remaining time is expected to read 9
            // or 10; the range accepts either.
            EngineLoop.RunFrames(30);
            Assert.InRange(int.Parse(Text("UIRoot/CrossSerCapInfoPanel/Anchor/RemainTime")), 9, 10);

            Push(new GS2U_NoticSys());
            // The system notice is expected to put two chest links, each ending in 6045 (the map
            // this class runs on), into the localized output text of the chat label.
            string links = "<t=107>80,120.5,6045</t><t=107>150.5,64,6045</t>";
            Assert.Equal(string.Format(TextManager.GetText_S(TextDef.CrossSerCapture_GenerateOutputWord), links), Text("UIRoot/MainPanel/Bottom/Chat/Label"));
        }

        [Fact]
        public void DetailShowsTheMapsTitles()
        {
            Income();
            // The Detail button opens the tip panel, whose two title labels carry the localized
            // texts.
            Click(Info + "Info/Detail");

            Assert.Equal(TextManager.GetText_S(TextDef.CrossSerCapture_Title), Text("UIRoot/CrossSerCapTipPanel/Tittle1"));
            Assert.Equal(TextManager.GetText_S(TextDef.CrossSerCapture_GenerateOutput), Text("UIRoot/CrossSerCapTipPanel/Tittle2"));
        }

        [Fact]
        public void OuterRankingRequestsAndMarksMedalsAndOwnRank()
        {
            // The daily button opens the challenge panel, and its outer-ranking part requests the
            // ranks at once.
            EngineLoop.Execute("click MainPanel/TopRight/ActivityOffset/MenuOne/DailyBtn");
            GameObject rank = GameObject.Find("UIRoot/ChallengePanel/OutRank");
            AssertServerGets("U2GS_RequestCrosInterRanks");

            GS2U_CrosInterRanks msg = new GS2U_CrosInterRanks();
            // The entries arrive out of order (2, 0, 1). Row 0 shows 0 with no medal icon and row
            // 1 gets the rank_rich sprite. The entry named arena carries rank id 2, which the info
            // line reports as the player's own rank.
            msg.m_ranks = new List<CrosInterRanks> { new CrosInterRanks { m_rankID = 2, m_name = "arena" }, new CrosInterRanks { m_rankID = 0, m_name = "X" }, new CrosInterRanks { m_rankID = 1, m_name = "Y" } };
            Push(msg);

            Transform list = rank.transform.Find("List");
            Assert.Equal("0", list.Find("0/0").GetComponent<UILabel>().text);
            Assert.False(list.Find("0/Icon").gameObject.activeSelf);
            Assert.Equal("rank_rich", list.Find("1/Icon").GetComponent<UISprite>().spriteName);
            Assert.Equal(string.Format(TextManager.GetText_S(TextDef.CrossSerCapture_CrosInterRank), 2), rank.transform.Find("Info/Value").GetComponent<UILabel>().text);
        }

        [Fact]
        public void OpenInterAcTipCancelsOrConfirmsByItselfAfter30SecondsOnce()
        {
            Push(new GS2U_OpenInterAc());
            // Cancelling answers the invitation with m_flag=1.
            Click("UIRoot/EnterCrossSerCaptureTip/Anchor/Offset/ButtonCancel");
            AssertServerGets("U2GS_InterIsEnter m_flag=1");

            Push(new GS2U_OpenInterAc());
            // Left alone, the tip answers m_flag=0 between 29 and 31 seconds' worth of frames,
            // then closes. Another second adds no second answer.
            EngineLoop.RunFrames(29 * 30);
            Assert.False(ServerGot("U2GS_InterIsEnter m_flag=0"));
            EngineLoop.RunFrames(2 * 30);
            AssertServerGets("U2GS_InterIsEnter m_flag=0");
            Assert.Null(Panel<EnterCrossSerCaptureTip>());
            EngineLoop.RunFrames(30);
            Assert.Single(m_world.ServerLog.FindAll(l => l.StartsWith("recv U2GS_InterIsEnter m_flag=0")));
        }
    }

    public class CaptureOffMapTests : ArenaWorld
    {
        public CaptureOffMapTests() : base(1)
        {
        }

        [Fact]
        public void IncomeOffTheCaptureMapsOpensNoPanel()
        {
            // Off the capture maps the income is still stored; only the panel stays shut.
            Push(new GS2U_InterPlayerIncome { m_exp = 5 });

            Assert.Null(Panel<CrossSerCapInfoPanel>());
            Assert.Equal(5u, CrossServerArenaManager.Instance.CaptureBattleData.m_exp);
        }
    }
}
