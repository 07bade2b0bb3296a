/*
 * xUnit tests drive the client's marriage feature from the outside. Each test pushes server
 * messages into a logged-in world session. It then checks the manager's stored state, the text of
 * UI labels, which effects are playing, and the replies recorded in the server log. The
 * MarriageManager singleton is reset and a new login is made in the constructor, and both are torn
 * down in Dispose, so no test sees bookings left by another. The helpers read labels by scene
 * path, scan effect ids and look up localized text. MyCellNow builds a booking whose slot covers
 * the current time, and the time tests shift it to another slot or day.
 */
using System;
using System.Collections.Generic;
using Common;
using Locale;
using Marriage;
using Network.Messages;
using PelnoTra;
using UnityEngine;
using Xunit;

namespace Client.Tests
{
    public class MarriageTests : IDisposable
    {
        /// <summary>
        /// Each test instance owns its own session, and Dispose releases it.
        /// </summary>
        WorldSession m_world = new WorldSession();
        /// <summary>
        /// This is a process-wide singleton rather than a per-test object, so the constructor has
        /// to reset its data before every test.
        /// </summary>
        MarriageManager m_manager = Singleton<MarriageManager>.Instance;

        /// <summary>Logs in to the server stand-in, which enters the world and opens the HUD.</summary>
        public MarriageTests()
        {
            // Dropping the list before ClearData and Initialize makes every test start with no
            // bookings. WeddingBeginClosesOtherScreensAndOpensTheBooking relies on this when it
            // asserts that the list holds a single entry.
            m_manager.listEngagementCell = null;
            m_manager.ClearData();
            m_manager.Initialize();
            // The lambda is the readiness condition: a test body runs only once a MainPanel scene
            // can be found, and the invitation checks on m_mainLeft depend on that.
            m_world.Login("bride", () => Singleton<UIManager>.Instance.FindUISceneByType<MainPanel>() != null);
        }

        public void Dispose()
        {
            // Teardown runs in the reverse order of setup: the manager is uninitialized while the
            // world is still alive, then the world is disposed.
            m_manager.Uninitialize();
            m_world.Dispose();
        }

        /// <summary>Pushes the message and waits until the client handled it.</summary>
        void Receive(BaseMessage msg)
        {
            // Every message goes through the same generic Push call, whatever its concrete type.
            m_world.Push<GS2U_NoticCd>(msg);
        }

        static string Text(string path)
        {
            // GameObject.Find returns null for a path that does not exist, so a missing label
            // fails the test with an exception instead of comparing an empty string.
            return GameObject.Find(path).GetComponent<UILabel>().text;
        }

        /// <summary>True while an effect of the path plays (effect ids count up from 1).</summary>
        static bool Playing(string path)
        {
            // This is a linear probe of ids 1 to 9999, so an effect with a higher id counts as not
            // playing.
            for (uint id = 1; id < 10000; id++)
            {
                UniScene.VFXBase vfx = Singleton<UniScene.VFXManager>.Instance.Get(id);
                if (vfx != null && vfx.path == path)
                {
                    return true;
                }
            }
            return false;
        }

        static string Tr(TextDef id)
        {
            // Expected strings come from the same text table the client uses, so the asserts hold
            // for whichever language is loaded.
            return TextManager.GetText_S(id);
        }

        static T Find<T>() where T : UIScene
        {
            // Returns null when no scene of that type is open, which is how the tests check that a
            // panel has closed.
            return Singleton<UIManager>.Instance.FindUISceneByType<T>();
        }

        /// <summary>A booking of the player's for the slot that covers now, today.</summary>
        static EngagementCell MyCellNow()
        {
            // The wedding id is today's start second plus a slot number from 1 to 12, each slot
            // covering two hours. For example, if now % 86400 is 45000, then 45000 / 7200 = 6,
            // plus 1 gives slot 7, which covers seconds 43200 to 50399 of the day.
            EngagementCell cell = new EngagementCell();
            ulong now = GameTime.GetCurTime;
            cell.m_weddingID = (uint) (MarriageManager.GetTodayStartSecond + (now % 86400) / 7200 + 1);
            cell.m_weddingType = 1;
            // The suitor id 77 is the same as the partner id that the base-info test sends.
            cell.m_suitorRoleID = 77;
            cell.m_suitorRoleName = "Groom";
            // The player's own role id is the invitee, so GetMyEngagementCell and IsMyWeddingTime
            // treat this booking as the player's.
            cell.m_inviteeRoleID = LPersistentData.props.GetBaseProp<ulong>(RolebaseAttribute.RoleID);
            cell.m_inviteeRoleName = "Bride";
            return cell;
        }

        [Fact]
        public void BaseInfoIsStoredAndShownWithTheRingLevelAtLeastOne()
        {
            // The panel is opened first so that the incoming message refreshes its labels.
            WeddingRingPanel.Open();
            // The server sends ring level 0, and the asserts expect both the stored level and the
            // shown level to be raised to 1.
            Receive(new GS2U_MarriageBaseInfo_Ack { m_weddingRingExp = 30, m_weddingRingLv = 0, m_partnerRoleID = 77, m_partnerRoleName = "Groom" });

            Assert.Equal(1u, m_manager.weddingRingLv);
            Assert.Equal(77ul, m_manager.partnerRoleID);
            Assert.Equal("Groom", Text("WeddingRingPanel/Partner"));
            Assert.Equal("1", Text("WeddingRingPanel/RingLv"));
            Assert.Equal("30", Text("WeddingRingPanel/RingExp"));
        }

        [Fact]
        public void ProposalAgreedSendsTheAgreeReply()
        {
            // A 30-second wait keeps the dialog from expiring while the click is made.
            Receive(new GS2U_MarriageBuild_AskAnother { m_suitorRoleName = "Groom", m_timeWait = 30 });
            Assert.Contains("Groom", Text("ConfirmPanel/Content"));

            EngineLoop.Execute("click ConfirmPanel/OkBtn");
            // OK answers with operation code 0. The wait matches this exact line of the server
            // log.
            m_world.WaitForServer("recv U2GS_MarriageBuild_AnotherReply m_operationCode=0");
            // One frame passes so that the dialog can close before the null check.
            EngineLoop.RunFrames(1);
            Assert.Null(Find<ConfirmPanel>());
        }

        [Fact]
        public void DivorceAndEngagementRequestsRefusedSendTheRefuseReply()
        {
            Receive(new GS2U_MarriageCancel_AskAnother { m_proposerRoleName = "Groom", m_timeWait = 30 });
            EngineLoop.Execute("click ConfirmPanel/CancelBtn");
            // Cancel answers with operation code 1, the same code the expiry test expects for a
            // refusal.
            m_world.WaitForServer("recv U2GS_MarriageCancel_AnotherReply m_operationCode=1");
            EngineLoop.RunFrames(1);

            // 1700006400 is 2023-11-15 00:00 UTC; slot 7 starts at 12:00.
            Receive(new GS2U_MarriageEngagementBuild_AskAnother { m_weddingID = 1700006407, m_suitorRoleName = "Groom", m_timeWait = 30 });
            // The hour comes from the slot: the id minus the day start is 7, and (7 - 1) * 2 = 12.
            // The month, the day and the minutes "00" are passed as strings.
            Assert.Equal(string.Format(Tr(TextDef.GS2U_MarriageEngagementBuild_AskAnother), "Groom", "11", "15", 12, "00"), Text("ConfirmPanel/Content"));
            EngineLoop.Execute("click ConfirmPanel/CancelBtn");
            m_world.WaitForServer("recv U2GS_MarriageEngagementBuild_AnotherReply m_operationCode=1");
        }

        [Fact]
        public void UnansweredProposalIsRefusedWhenItsTimeRunsOut()
        {
            // Only 2 seconds are given, so the countdown can be watched running out.
            Receive(new GS2U_MarriageBuild_AskAnother { m_suitorRoleName = "Groom", m_timeWait = 2 });
            // The frame counts assume about 30 frames per second. After 30 frames, 1 second
            // remains.
            EngineLoop.RunFrames(30);
            Assert.Equal("1", Text("ConfirmPanel/Time"));

            // 31 more frames pass the end of the wait, so the client refuses on its own with code
            // 1 and closes the dialog.
            EngineLoop.RunFrames(31);
            m_world.WaitForServer("recv U2GS_MarriageBuild_AnotherReply m_operationCode=1");
            Assert.Null(Find<ConfirmPanel>());
        }

        [Fact]
        public void DivorcePaymentIsSentOnlyWhenAccepted()
        {
            Receive(new GS2U_MarriageCancel_AskForPay { m_costCoinNumber = 520, m_timeWait = 30 });
            Assert.Contains("520", Text("ConfirmPanel/Content"));
            // Declining the payment should send nothing at all. The Single assert at the end
            // proves this by finding only the reply from the second, accepted request.
            EngineLoop.Execute("click ConfirmPanel/CancelBtn");
            EngineLoop.RunFrames(1);

            Receive(new GS2U_MarriageCancel_AskForPay { m_costCoinNumber = 520, m_timeWait = 30 });
            EngineLoop.Execute("click ConfirmPanel/OkBtn");
            // Accepting sends ReplyToPay with code 0.
            m_world.WaitForServer("recv U2GS_MarriageCancel_ReplyToPay m_operationCode=0");
            Assert.Single(m_world.ServerLog.FindAll(l => l.StartsWith("recv U2GS_MarriageCancel_ReplyToPay")));
        }

        [Fact]
        public void MarriageBuiltOpensTheRingPanelAndClosesTheBooking()
        {
            // The booking panel is opened first, so the test can show that the acknowledgement
            // closes it.
            WeddingBookingPanel.Open();
            Receive(new GS2U_MarriageBuild_Ack());
            EngineLoop.RunFrames(1);

            Assert.NotNull(Find<WeddingRingPanel>());
            Assert.Null(Find<WeddingBookingPanel>());
            // The built marriage starts the wedding effect at this path, and the Playing probe
            // finds it.
            Assert.True(Playing("wedding/ef_marry09"));
            Assert.Equal(Tr(TextDef.GS2U_MarriageBuild_Ack), Text("ConfirmPanel/Content"));
        }

        [Fact]
        public void AcknowledgementShowsItsNotice()
        {
            Receive(new GS2U_MarriageEngagementCancel_Ack());

            Assert.Equal(Tr(TextDef.GS2U_MarriageEngagementCancel_Ack), Text("ConfirmPanel/Content"));
            // The notice is an OK-only box; GameObject.Find returns null because no cancel button
            // exists.
            Assert.Null(GameObject.Find("ConfirmPanel/CancelBtn"));
        }

        [Fact]
        public void EngagementListFillsTheBookingAndShowsTheInvitation()
        {
            WeddingBookingPanel.Open();
            EngagementCell cell = MyCellNow();
            // One list message should update the manager's data, the booking panel and the HUD's
            // invitation marker.
            Receive(new GS2U_MarriageEngagementList_Ack { m_engagementList = new List<EngagementCell> { cell } });

            Assert.Equal("Groom", m_manager.listEngagementCell[0].m_suitorRoleName);
            // Only ":00" is matched, because the hour depends on when the test runs.
            Assert.Contains(":00 Groom & Bride", Text("WeddingBookingPanel/List"));
            Assert.True(Find<MainPanel>().m_mainLeft.transform.FindChild("Invitation").gameObject.activeSelf);
        }

        [Fact]
        public void WeddingBeginClosesOtherScreensAndOpensTheBooking()
        {
            // The miss panel is opened so that the wedding-begin sync can be seen closing it.
            MarriageMissPanel.Open();
            Receive(new GS2U_MarriageWeddingBegin_Sync { m_engagement = MyCellNow() });
            EngineLoop.RunFrames(1);

            // The sync adds its own booking to the manager's list, which the constructor emptied,
            // so exactly one entry is expected.
            Assert.Single(m_manager.listEngagementCell);
            Assert.Null(Find<MarriageMissPanel>());
            Assert.NotNull(Find<MainPanel>());
            Assert.Contains("Groom & Bride", Text("WeddingBookingPanel/List"));
            Assert.Equal(Tr(TextDef.GS2U_MarriageWeddingBegin_Sync), Text("ConfirmPanel/Content"));
        }

        [Fact]
        public void CeremonyPlaysFlowersShowsBlessingsAndCountsGifts()
        {
            // The list is set directly, without a list message, so that only the ceremony messages
            // affect the panel.
            m_manager.listEngagementCell = new List<EngagementCell> { MyCellNow() };
            Singleton<UIManager>.Instance.OpenScene<WeddingPanel>("UI/Panel/Marriage/WeddingPanel", true, true);
            Receive(new GS2U_MarriageWeddingFlower_Ack());
            Receive(new GS2U_MarriageWeddingBelessing_Ack { m_belessing = "Be happy" });
            Receive(new GS2U_MarriageWeddingGiftCount_Ack { m_countFlowers = 9, m_countCandies = 4 });
            // UpdateUI is called by hand so that the couple label is read from the list set above.
            Find<WeddingPanel>().UpdateUI();

            Assert.True(Playing("wedding/ef_flower01"));
            Assert.Equal("Be happy", Text("WeddingPanel/Barrage"));
            Assert.Equal("9", Text("WeddingPanel/Flowers"));
            Assert.Equal("Groom & Bride", Text("WeddingPanel/Couple"));
        }

        [Fact]
        public void FlowersOutsideAnyWeddingSlotShowNothing()
        {
            EngagementCell cell = MyCellNow();
            // This moves the booking to the slot after the current one. The day start is a
            // multiple of 86400 and so of 100, which makes id % 100 the slot. Slot 7 becomes 7 %
            // 12 + 1 = 8, and slot 12 wraps to 1, so the new slot never covers now.
            cell.m_weddingID = (uint) (MarriageManager.GetTodayStartSecond + (cell.m_weddingID % 100) % 12 + 1);
            m_manager.listEngagementCell = new List<EngagementCell> { cell };
            List<string> errors = new List<string>();
            // Exceptions that the client logs while handling the flower message are collected, and
            // the handler is removed right after, so any failure in the handler shows up as a
            // failed assert.
            Application.LogCallback onLog = (string text, string stack, LogType type) => { if (type == LogType.Exception) errors.Add(text); };
            Application.logMessageReceived += onLog;
            Receive(new GS2U_MarriageWeddingFlower_Ack());
            Application.logMessageReceived -= onLog;

            Assert.Empty(errors);
            Assert.Null(m_manager.GetNowEngagementCell());
            Assert.False(Playing("wedding/ef_flower01"));
        }

        [Fact]
        public void BookingCountsOnItsOwnDay()
        {
            EngagementCell cell = MyCellNow();
            // Adding 86400 moves the booking to the same slot tomorrow. The invitation still
            // shows, but it is not the player's wedding time and no flowers play.
            cell.m_weddingID += 86400;
            Receive(new GS2U_MarriageEngagementList_Ack { m_engagementList = new List<EngagementCell> { cell } });
            Receive(new GS2U_MarriageWeddingFlower_Ack());

            Assert.True(Find<MainPanel>().m_mainLeft.transform.FindChild("Invitation").gameObject.activeSelf);
            Assert.False(m_manager.IsMyWeddingTime);
            Assert.False(Playing("wedding/ef_flower01"));
            // Day start minus 86400, plus 12, is slot 12 of yesterday. GetMyEngagementCell ignores
            // bookings from a past day.
            m_manager.listEngagementCell[0].m_weddingID = (uint) (MarriageManager.GetTodayStartSecond - 86400 + 12);
            Assert.Null(m_manager.GetMyEngagementCell());
        }

        [Fact]
        public void CoupleEventShowsProgressPromptsResultAndAnswersTheInvite()
        {
            // Mode 1 sets the progress to 40. The mode 2 delta of 5 is shown on its own label, and
            // the progress label still reads 40.
            Receive(new GS2U_MarriageFastrackInfo_Sync { m_modType = 1, m_progress = 40, m_timeLeft = 300 });
            Receive(new GS2U_MarriageFastrackPEnd_Sync { m_modType = 2, m_progressDelta = 5 });
            Assert.Equal("40", Text("MarriageMissPanel/Progress"));
            Assert.Equal("+5", Text("MarriageMissPanel/Delta"));

            // A negative delta under mode 6 opens a message box that shows the size of the loss,
            // 3, without its sign.
            Receive(new GS2U_MarriageFastrackPEnd_Sync { m_modType = 6, m_progressDelta = -3 });
            Assert.Equal(string.Format(Tr(TextDef.GS2U_MarriageFastrackPEnd_Sync_ReduceProgress), 3), Text("MessageBoxPanel/Content"));

            Receive(new GS2U_MarriageFastrackAllEnd_Sync { m_success = true, m_progress = 100 });
            // A successful end with progress 100 shows the success sprite on the result panel.
            Assert.Equal("marriage_success", GameObject.Find("MarrigeResultPanel/Result").GetComponent<UISprite>().spriteName);

            EngineLoop.RunFrames(90);
            Receive(new GS2U_MarriageFastrackCreate_AskAnother { m_roleName = "Groom" });
            Assert.Contains("Groom", Text("MessageBoxPanel/Content"));
            // Button1 accepts the couple-event invite, which sends operation code 0.
            EngineLoop.Execute("click MessageBoxPanel/Button1");
            m_world.WaitForServer("recv U2GS_MarriageFastrackCreate_AnotherReply m_operationCode=0");
        }

        [Fact]
        public void DanceTurnsTheDancerNpcsAndIsRequested()
        {
            // Two NPCs appear with codes 701 and 702. Scene objects are named after the code,
            // which is how Npc_701 is found.
            Receive(new GS2U_BroadcastAppear { m_code = 701, m_type = GS2U_BroadcastAppear.Kind.Npc, m_id = 30001 });
            Receive(new GS2U_BroadcastAppear { m_code = 702, m_type = GS2U_BroadcastAppear.Kind.Npc, m_id = 30002 });
            Npc npc = GameObject.Find("Scene/Npc_701").GetComponent<Npc>();

            Receive(new GS2U_MarriageDance_Ack { m_flag = true });
            // The dance acknowledgement moves NPC 701 into the Dance state and leaves NPC 702 in
            // _Begin. A false flag returns 701 to _Begin.
            Assert.Equal(UniScene.EntityState.Dance, npc.fsm.state);
            Assert.Equal(UniScene.EntityState._Begin, WorldState.activeScene.Find<Npc>(702).fsm.state);
            Receive(new GS2U_MarriageDance_Ack { m_flag = false });
            Assert.Equal(UniScene.EntityState._Begin, npc.fsm.state);

            m_manager.RequestMarriageDance();
            // The trailing space matches a logged request that has no fields.
            m_world.WaitForServer("recv U2GS_MarriageDance_Request ");
        }

        [Fact]
        public void TimeQueriesFindTheBookingOfNow()
        {
            EngagementCell cell = MyCellNow();
            m_manager.listEngagementCell = new List<EngagementCell> { cell };

            // The day start is a multiple of 86400, which the slot arithmetic in MyCellNow and in
            // FlowersOutsideAnyWeddingSlotShowNothing depends on.
            Assert.Equal(0ul, MarriageManager.GetTodayStartSecond % 86400);
            Assert.Same(cell, m_manager.GetNowEngagementCell());
            Assert.Same(cell, m_manager.GetMyEngagementCell());
            // Since the day start is also a multiple of 100, id % 100 is the slot number that this
            // lookup takes.
            Assert.Same(cell, m_manager.GetEngagementCellByWeddingTimeId((int) (cell.m_weddingID % 100)));
            Assert.True(m_manager.IsMyWeddingTime);
        }
    }
}
