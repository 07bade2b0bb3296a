/*
 * Tests the world scene's screen handlers after a login that has opened MainPanel. Each test sends
 * server messages and reads UILabel text from GameObjects found by path. Send queues a GuildList
 * marker after each message and dispatches until the marker arrives, so assertions see the handled
 * state, one message at a time and in order. Text returns null for an absent object, so a closed
 * panel can be asserted. Fmt builds expected strings from the localized templates, so the tests
 * don't depend on one translation. Some tests click MessageBoxPanel buttons through
 * EngineLoop.Execute and then wait for the matching reply in the server's log.
 */
using System;
using System.Collections.Generic;
using Common;
using Locale;
using Network.Messages;
using PelnoTra;
using UnityEngine;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// The world scene's screen handlers, each driven by a message the server stand-in pushes to a
    /// client that logged in and entered the world.
    /// </summary>
    public class SceneScreenTests : IDisposable
    {
        WorldSession m_world = new WorldSession();

        public SceneScreenTests()
        {
            // Returns once MainPanel is open. One frame is then run so that the panel's per-frame
            // setup has happened before any test sends.
            m_world.Login("screens", () => Singleton<UIManager>.Instance.FindUISceneByType<MainPanel>() != null);
            EngineLoop.RunFrames(1);
        }

        public void Dispose()
        {
            m_world.Dispose();
        }

        /// <summary>Pushes msg, then a marker, and dispatches until the marker arrives.</summary>
        void Send(BaseMessage msg)
        {
            // The generic argument names the marker message's type; msg itself can be any message.
            m_world.Push<GS2U_GuildList>(msg);
        }

        static string Text(string path)
        {
            GameObject go = GameObject.Find(path);
            // Returns null when nothing exists at the path, so Assert.Null can check that a panel
            // was closed or never opened.
            return go != null ? go.GetComponent<UILabel>().text : null;
        }

        static string Fmt(TextDef def, object arg)
        {
            // Formats the template for def with arg; for example, Chat_Voice with 4 gives the
            // expected text of the voice chat line.
            return string.Format(TextManager.GetText_S(def), arg);
        }

        [Fact]
        public void ChatOnTeamChannelShowsTheServerStringsText()
        {
            // On the team channel, content "1" is shown as the server string text "S1 Dawn". The
            // channel-7 test below shows the same content left as received.
            Send(new GS2U_Chatinfo { m_channel = (int)ChatType.ChatType_Team, m_content = "1" });
            Send(new GS2U_RespChatVoice { m_name = "ally", m_voiceSeconds = 4 });
            Send(new GS2U_RespChatVoiceError { m_errorCode = GameLogic.ErrorCode.ChatErrorMsgTooLong });

            // The chat label holds one line per message, in arrival order: chat, voice, then the
            // voice error text.
            string[] lines = Text("MainPanel/Bottom/Chat/Label").Split('\n');
            Assert.Equal("S1 Dawn", lines[0]);
            Assert.Equal("ally: " + Fmt(TextDef.Chat_Voice, 4), lines[1]);
            Assert.Equal(GameLogic.ErrorDesc.Format(GameLogic.ErrorCode.ChatErrorMsgTooLong), lines[2]);
        }

        [Fact]
        public void ChatOnAChannelNotLocalizedShowsTheTextAsReceived()
        {
            Send(new GS2U_Chatinfo { m_channel = 7, m_content = "1" });

            Assert.Equal("1", Text("MainPanel/Bottom/Chat/Label"));
        }

        [Fact]
        public void CopyProgressCompletesIntoTheResultScreenWithResultAndDamage()
        {
            Send(new GS2U_CopyMapProcess { m_curSchedule = 1, m_allSchedule = 3 });
            // The process label reads current/all.
            Assert.Equal("1/3", Text("UIRoot/CopyProcessPanel/Process"));

            // Sets the active map to 5001, whose row gives the "Goblin Cave" name on the result
            // screen.
            WorldState.activeScene.mapId = 5001;
            // A current value of 4 is past the total of 3, so the copy counts as complete. The
            // "ui/g_15" effect is added as the UI camera's last child, raised by 15% of the screen
            // height.
            Send(new GS2U_CopyMapProcess { m_curSchedule = 4, m_allSchedule = 3 });
            Transform camera = Singleton<UIManager>.Instance.camera.transform;
            Transform effect = camera.GetChild(camera.childCount - 1);
            Assert.Equal("ui/g_15", effect.name);
            Assert.Equal(Screen.height * 0.15f, effect.localPosition.y);
            Send(new GS2U_CopyMapResult { m_copyMapID = 5001, m_result = 1, m_useTime = 90 });
            Send(new GS2U_CopyMapStatHurtList { m_hurtList = new List<CopyHurtInfo> { new CopyHurtInfo { m_name = "screens", m_hurt = 1200 } } });
            // One frame lets the process panel close, which the next assertion checks.
            EngineLoop.RunFrames(1);

            Assert.Null(GameObject.Find("UIRoot/CopyProcessPanel"));
            Assert.Equal("Goblin Cave", Text("UIRoot/CopyResultPanel/Name"));
            Assert.Equal(TextManager.GetText_S(TextDef.Copy_ResultWin), Text("UIRoot/CopyResultPanel/Result"));
            Assert.Equal(Fmt(TextDef.Copy_UseTime, 90), Text("UIRoot/CopyResultPanel/Time"));
            Assert.Equal("screens 1200", Text("UIRoot/CopyResultPanel/Hurt"));

            // The clear panel is opened directly. Item 2001 is shown by its name, while 99999,
            // which has no row, is shown as its bare id.
            Singleton<UIManager>.Instance.OpenScene<CopyClearPanel>(CopyClearPanel.Path, true, true);
            Send(new GS2U_RequestAutoDealAck { m_copyMapID = 5001, m_itemIDs = new List<uint> { 2001, 99999 } });
            Assert.Equal("Iron Ore\n99999", Text("UIRoot/CopyClearPanel/Items"));
        }

        [Fact]
        public void CopyCompletedOnAMapWithoutARowStillOpensTheResultScreen()
        {
            // Map 999 has no row, yet a completion (2 of 1) still registers a result panel with
            // GlobalUI.
            WorldState.activeScene.mapId = 999;
            Send(new GS2U_CopyMapProcess { m_curSchedule = 2, m_allSchedule = 1 });

            Assert.NotNull(Game.GlobalUI.sharedInstance.TryGet<CopyResultPanel>(Game.GlobalUI.GroupId.Default));
        }

        [Fact]
        public void CopyInviteAnswersTheServerAndArtifactCountDownRuns()
        {
            Send(new GS2U_InvateEnterCopyMap { m_copyMapID = 5002 });
            Assert.Equal(Fmt(TextDef.Copy_InviteEnter, "Dragon Lair"), Text("UIRoot/MessageBoxPanel/Content"));
            // Button1 accepts the invite, and the server log shows the reply with m_result=1 for
            // the same map.
            EngineLoop.Execute("click UIRoot/MessageBoxPanel/Button1");
            m_world.WaitForServer("recv U2GS_InvateEnterCopyMapAck m_copyMapID=5002 m_result=1");

            Send(new GS2U_EnterBigGodWeaponCopyMapAck { m_countdownSeconds = 10 });
            Assert.Equal("10", Text("UIRoot/CopyMadeaArtifactPanel/Time"));
            // After 95 frames the label reads 7, so the countdown follows frame time rather than
            // further messages.
            EngineLoop.RunFrames(95);
            Assert.Equal("7", Text("UIRoot/CopyMadeaArtifactPanel/Time"));

            Send(new GS2U_ResetCopyMap { m_copyMapID = 5001 });
            Assert.Equal(Fmt(TextDef.Copy_ResetMapTips, "Goblin Cave"), Text("UIRoot/MessageBoxPanel/Content"));
            int best = 0;
            // The handler is attached only around the score message and removed straight after, so
            // it catches just that one signal.
            Action<int, int> slot = (int map, int score) => best = score;
            Game.Sig.Copy.slot_HightestScoreChanged += slot;
            Send(new GS2U_RequestTargetCopyMapScore { m_targetCopyMapID = 5001, m_highestScore = 880 });
            Game.Sig.Copy.slot_HightestScoreChanged -= slot;
            Assert.Equal(880, best);
        }

        [Fact]
        public void UsedItemShowsItsTextWithTheUseValueAndTradeMessagesReachTheirSignals()
        {
            int trades = 0;
            Action<GS2U_OpTradeResult> slot = (GS2U_OpTradeResult m) => trades++;
            Game.Sig.trade.slot_OpTradeResult += slot;
            try
            {
                Send(new GS2U_UseItemResult { m_itemID = 4001, m_itemNum = 3 });
                // Sent after the item message; each Send waits for its marker, so both have been
                // handled before the asserts.
                Send(new GS2U_OpTradeResult());

                Assert.Equal("Kill value reduced by 30.", Text("UIRoot/MessageBoxPanel/Content"));
                Assert.Equal(1, trades);
            }
            finally
            {
                Game.Sig.trade.slot_OpTradeResult -= slot;
            }
        }

        [Fact]
        public void UsedHpItemShowsItsResultOverTheLocalPlayer()
        {
            // For item 4003, m_result 120 is shown as combat text over the local player instead of
            // in a message box.
            Send(new GS2U_UseItemResult { m_itemID = 4003, m_itemNum = 1, m_result = 120 });

            Assert.Equal("120", Text("Scene/LocalPlayer/CombatMsg"));
        }

        [Fact]
        public void UnknownItemIdShowsNothing()
        {
            // An item id with no row opens no message box at all.
            Send(new GS2U_UseItemResult { m_itemID = 99999, m_itemNum = 1 });

            Assert.Null(GameObject.Find("UIRoot/MessageBoxPanel"));
        }

        [Fact]
        public void FriendListReachesFriendsAndArenaInviteAnswersTheServer()
        {
            Send(new GS2U_LoadFriendInfoList { m_friendInfoList = new List<FriendInfo> { new FriendInfo { m_friendID = 77, m_friendName = "ally" } } });
            Assert.True(FriendsManager.Instance.IsFriend(77));

            Send(new GS2U_AddArenaTeamMemberRequest { m_roleID = 42, m_name = "rival" });
            Assert.Equal(Fmt(TextDef.ArenaTeamInvite, "rival"), Text("UIRoot/MessageBoxPanel/Content"));
            // Button2 declines the invite, and the server log shows m_result=0 with the inviter's
            // role id.
            EngineLoop.Execute("click UIRoot/MessageBoxPanel/Button2");
            m_world.WaitForServer("recv U2GS_AddArenaTeamMemberAck m_roleID=42 m_result=0");
        }

        [Fact]
        public void RankListOpensTheRankScreenAndTitlesAreAnnounced()
        {
            Send(new GS2U_SendRank { m_type = 2, m_rankList = new List<RankInfo> { new RankInfo { m_name = "top", m_value = 90 }, new RankInfo { m_name = "next", m_value = 80 } } });
            // Each entry is shown as "rank. name value", one per line, in the order received.
            Assert.Equal("1. top 90\n2. next 80", Text("UIRoot/RankPanel/List"));
            Send(new GS2U_RefreshRank { m_type = 2 });
            // A refresh makes the client ask the server for the same rank type again.
            m_world.WaitForServer("recv U2GS_RequestRank m_type=2");

            // Title 1 is owned at first; adding 2 is announced, and deleting 1 leaves only title 2
            // listed when the panel opens.
            Send(new GS2U_OwnTitleList { m_titleList = new List<uint> { 1 } });
            Send(new GS2U_AddTitle { m_titleID = 2 });
            Assert.Equal(Fmt(TextDef.Title_Gained, "Arena Champion"), Text("UIRoot/MessageBoxPanel/Content"));
            Send(new GS2U_DelTitle { m_titleID = 1 });
            Singleton<UIManager>.Instance.OpenScene<TitleSystemPanel>(TitleSystemPanel.Path, true, true);
            Assert.Equal("Arena Champion", Text("UIRoot/TitleSystemPanel/List"));
        }

        [Fact]
        public void ArenaCountDownsShowAndExpBuffReachesTheRolePanel()
        {
            Send(new GS2U_PrepareSec { m_second = 5 });
            Assert.Equal(Fmt(TextDef.Arena_PrepareCountDown, 5), Text("UIRoot/ArenaChallengingPanel/CountDown"));
            Send(new GS2U_BattleStartSec { m_second = 60 });
            Assert.Equal(Fmt(TextDef.Arena_BattleCountDown, 60), Text("UIRoot/ArenaChallengingPanel/CountDown"));

            Send(new GS2U_UseItemExpInDanResult { m_remainTime = 600, m_expInDanType = 2 });
            RoleAttributePanel role = Singleton<UIManager>.Instance.FindUISceneByType<MainPanel>().m_roleAttribute;
            Assert.Equal(2, role.expFactor);
            // The remaining 600 s is added to unscaledTime. The check allows one second for time
            // that passes during Send.
            Assert.True(role.expBuffEndTime >= Time.unscaledTime + 599);
        }

        [Fact]
        public void PaymentsRecordTheServersWordAndMonthCardEndIsPrompted()
        {
            Send(new GS2U_RequestRechargeAck { m_rechargeID = 6, m_result = 1 });
            Send(new GS2U_RequestRechargeHasGiftIDListAck { m_giftIDList = new List<uint> { 6 } });
            Send(new GS2U_MonthCardEndTips { m_remainDays = 3 });

            Assert.Equal(6u, RechargeData.lastRechargeID);
            Assert.Equal(new List<uint> { 6 }, RechargeData.giftIDList);
            Assert.Equal(Fmt(TextDef.Recharge_MonthCardEnd, 3), Text("UIRoot/MessageBoxPanel/Content"));
            // The static recharge state is put back to its defaults so later tests don't start
            // with this test's values.
            RechargeData.lastRechargeID = 0;
            RechargeData.giftIDList = new List<uint>();
        }

        [Fact]
        public void PlayerInitEndReportsTheDeviceAndAsksForThePayPromotion()
        {
            Send(new GS2U_PlayerInitEnd());

            // Once the pay-promotion query has arrived, the device report is looked up in the log.
            // Find returns null if the report is absent, and the next assertion then fails.
            m_world.WaitForServer("recv U2GS_QueryPushPayData ");
            string report = m_world.ServerLog.Find((string line) => line.StartsWith("recv U2GS_SendDeviceInfo "));
            Assert.Contains("m_device_ver=" + System.Runtime.InteropServices.RuntimeInformation.OSDescription, report);
            Assert.EndsWith("m_ip=3&127.0.0.1", report);
            Assert.True(ForceChangePanel.m_init);
        }
    }
}
