/*
 * Tests the welfare window opened from the HUD: the growth gift, the holiday lottery and the
 * offline experience tabs. Server messages are built from field strings and pushed, and each Send
 * waits for its own handler. Client sends are checked in the server's log. Checks that nothing was
 * sent first call Sync, so every earlier send has had time to arrive. Managers are initialised
 * before login and torn down in reverse order, and the billing test answer is reset.
 */
using System;
using System.Collections.Generic;
using Common;
using GameServer;
using Goods;
using Locale;
using Network;
using Network.Messages;
using UnityEngine;
using Xunit;

namespace Client.Tests
{
    // The welfare window opened from the HUD after a login to the game server stand-in (the role is
    // level 1), over the shipped tables (Koreangift: ids 1-4 at levels 1, 10, 20, 30).
    public class WelfareTests : IDisposable
    {
        readonly WorldSession m_world = new WorldSession();

        public WelfareTests()
        {
            // The managers are set up before login, so they are ready when the login's messages
            // arrive.
            Singleton<GameSettingData>.Instance.Initialize();
            Singleton<BackpackInfoManager>.Instance.Initialize();
            Singleton<Shop.ShopManager>.Instance.Initialize();
            Singleton<Welfare.WelfareManager>.Instance.Initialize();
            m_world.Login("welfare", () => Singleton<UIManager>.Instance.FindUISceneByType<MainPanel>() != null);
            EngineLoop.RunFrames(1);
        }

        public void Dispose()
        {
            // Resets the billing answer used by the recharge screen, so every test starts with the
            // unpaid answer.
            BillingSDK.testAnswerPaid = false;
            Singleton<Welfare.WelfareManager>.Instance.Uninitialize();
            Singleton<Shop.ShopManager>.Instance.Uninitialize();
            Singleton<BackpackInfoManager>.Instance.Uninitialize();
            Singleton<GameSettingData>.Instance.Uninitialize();
            m_world.Dispose();
        }

        bool Logged(string line)
        {
            // Matches by prefix, so a message name alone finds any send of that message.
            return m_world.ServerLog.Exists((string l) => l.StartsWith(line));
        }

        // The server pushes the message and the client handles it.
        void Send<T>(params string[] fields) where T : BaseMessage, new()
        {
            int got = 0;
            // A temporary handler counts deliveries of T. It is disposed once the message has
            // arrived, so Send returns only after the client has handled it.
            NetMessageReg reg = new NetMessageReg(NetMessageReg.Bind<T>((T msg) => got++));
            // The wire message is assembled from the type's name and "field=value" strings. A name
            // like m_mallInfos.m_gold fills a field of a nested entry.
            m_world.server.Push(WireFormat.Build(typeof(T).Name, fields));
            WorldSession.PumpUntil(() => got == 1);
            reg.Dispose();
        }

        // Everything the client sent before this has reached the server.
        void Sync()
        {
            // Messages arrive in send order, so once this empty setting change is logged, every
            // earlier client send has reached the server.
            Networker.Instance.SendMessage(new U2GS_ChangePlayerSetting());
            WorldSession.PumpUntil(() => Logged("recv U2GS_ChangePlayerSetting"));
        }

        static Transform Open(string tab)
        {
            EngineLoop.Execute("click MainPanel/TopRight/ActivityOffset/MenuOne/WelfareBtn");
            EngineLoop.Execute("click WelfarePanel/Tabs/" + tab);
            EngineLoop.RunFrames(1);
            // Returns the opened tab's page, found by the same name as its tab button.
            return GameObject.Find("WelfarePanel/" + tab).transform;
        }

        static string Text(Transform t, string path)
        {
            return t.Find(path).GetComponent<UILabel>().text;
        }

        static string Prompt()
        {
            GameObject content = GameObject.Find("MessageBoxPanel/Content");
            return content != null ? content.GetComponent<UILabel>().text : null;
        }

        // The growth gift's mall entry: 680 diamonds at 50 %.
        void SendMall()
        {
            // At 50 % rebate, 680 diamonds becomes a price of 340, which the buy tests place on
            // either side of.
            Send<GS2U_MallDataList>("m_mainmenu=1", "m_mallInfos.m_db_id=7", "m_mallInfos.m_itemid=5001", "m_mallInfos.m_buyNumDefalut=1", "m_mallInfos.m_mainmenu=1", "m_mallInfos.m_gold=680", "m_mallInfos.m_bind_gold=0", "m_mallInfos.m_rebate=50");
        }

        [Fact]
        public void GrowGiftListsItsRowsWithTheLevelsClaimState()
        {
            Transform page = Open("GrowGift");
            Transform list = page.Find("Left/GiftShow/List");

            // One row for each of the four gift rows in the table.
            Assert.Equal(4, list.childCount);
            Assert.Equal("1100", Text(page, "Left/Title/DiamondNum"));
            Assert.Equal(TextManager.GetText_S(TextDef.GrowGift_05), Text(list, "1/Button/Label"));
            // The role is level 1, so only the first row's claim button takes clicks, and row 2
            // shows a different label.
            Assert.True(list.Find("1/Button").GetComponent<BoxCollider>().enabled);
            Assert.Equal(TextManager.GetText_S(TextDef.GrowGift_08), Text(list, "2/Button/Label"));
            Assert.False(list.Find("2/Button").GetComponent<BoxCollider>().enabled);
            Assert.Equal(new Vector3(-191f, 102f, 0f), list.Find("2").localPosition);
            // Opening the tab asks the server for the mall's menu 1.
            WorldSession.PumpUntil(() => Logged("recv U2GS_QueryMallData m_mainmenu=1"));
        }

        [Fact]
        public void BuyWithEnoughDiamondsOnTheRoleSendsTheBuyRequest()
        {
            Transform page = Open("GrowGift");
            SendMall();
            Send<GS2U_PlayerWealth>("m_diamond=340");
            // The title shows the discounted price of 340 once both the mall entry and the wealth
            // have arrived.
            Assert.Equal(string.Format(TextManager.GetText_S(TextDef.GrowGift_Good), 340), Text(page, "Left/Title/Label"));

            EngineLoop.Execute("click WelfarePanel/GrowGift/Right/BuyBtn");
            // With exactly 340 diamonds the purchase goes out with the mall entry's db id, item
            // id, one item and money type 1.
            WorldSession.PumpUntil(() => Logged("recv U2GS_ItemBuyRequest2 m_db_id=7 m_itemid=5001 m_itemnum=1 m_moneytype=1"));
        }

        [Fact]
        public void BuyWithoutEnoughDiamondsOffersTheRechargeScreenWhoseBillingAnswersUnpaidAndSendsNothing()
        {
            Open("GrowGift");
            SendMall();
            Send<GS2U_PlayerWealth>("m_diamond=339");

            EngineLoop.Execute("click WelfarePanel/GrowGift/Right/BuyBtn");
            // One diamond short, the buy offers a prompt instead of a request.
            Assert.Equal(TextManager.GetText_S(TextDef.Shop_DiamondNotEnough), Prompt());
            EngineLoop.Execute("click MessageBoxPanel/Button1");
            EngineLoop.Execute("click RechargePanel/PayBtn");
            // Because the billing test answer is unpaid, the recharge screen reports not paid.
            Assert.Equal(TextManager.GetText_S(TextDef.Recharge_NotPaid), Text(GameObject.Find("RechargePanel").transform, "Status"));

            Sync();
            Assert.False(Logged("recv U2GS_ItemBuyRequest2"));
            // The role's diamonds stay at 339.
            Assert.Equal(339, PelnoTra.LPersistentData.props.GetBaseProp<int>(RolebaseAttribute.Diamond));
        }

        [Fact]
        public void BuyWhenTheServerSaysBoughtOrBeforeTheMallAnswersSendsNothing()
        {
            Open("GrowGift");
            Send<GS2U_PlayerWealth>("m_diamond=1000");
            EngineLoop.Execute("click WelfarePanel/GrowGift/Right/BuyBtn");
            // Before the mall data has arrived, clicking buy neither prompts nor sends.
            Assert.Null(Prompt());

            SendMall();
            Send<GS2U_PlayerSettingData>("m_settings.m_key=30001", "m_settings.m_value=65536");
            EngineLoop.Execute("click WelfarePanel/GrowGift/Right/BuyBtn");
            // With setting 30001 at 65536 from the server, buy shows this prompt instead of
            // sending.
            Assert.Equal(TextManager.GetText_S(TextDef.GrowGift_14), Prompt());

            Sync();
            Assert.False(Logged("recv U2GS_ItemBuyRequest2"));
        }

        [Fact]
        public void ClaimWhenBoughtSendsTheRowAndTheServersSettingMarksItReceived()
        {
            Transform list = Open("GrowGift").Find("Left/GiftShow/List");
            // The same setting value under which the buy button is refused.
            Send<GS2U_PlayerSettingData>("m_settings.m_key=30001", "m_settings.m_value=65536");

            EngineLoop.Execute("click WelfarePanel/GrowGift/Left/GiftShow/List/1/Button");
            // Claiming row 1 sends event type 101 with that row's grade.
            WorldSession.PumpUntil(() => Logged("recv U2GS_RechargeGettingEvent m_type=101 m_grade=1"));

            // The server raises the setting from 65536 to 65537, after which row 1 shows as
            // received while row 2's button stays visible.
            Send<GS2U_PlayerSettingData>("m_settings.m_key=30001", "m_settings.m_value=65537");
            Assert.False(list.Find("1/Button").gameObject.activeSelf);
            Assert.True(list.Find("1/Received").gameObject.activeSelf);
            Assert.True(list.Find("2/Button").gameObject.activeSelf);
        }

        [Fact]
        public void ClaimBeforeBuyingShowsClosedAndSendsNothing()
        {
            Open("GrowGift");

            EngineLoop.Execute("click WelfarePanel/GrowGift/Left/GiftShow/List/1/Button");
            // Without the bought setting, claiming shows the closed prompt.
            Assert.Equal(TextManager.GetText_S(TextDef.Koreangift_Closed), Prompt());
            Sync();
            Assert.False(Logged("recv U2GS_RechargeGettingEvent"));
        }

        [Fact]
        public void LotteryInsideItsWindowShowsTheItemCountAndDrawsTheButtonsIndex()
        {
            ulong now = GameTime.GetCurTime;
            // A lottery window that opened before now and closes after it.
            Send<GS2U_HolidayLotteryTime>("m_startTime=" + (now - 10), "m_endTime=" + (now + 3600));
            Send<GS2U_BackpackInfo>("m_itemIds=2101", "m_itemCounts=2");
            Transform page = Open("Lottery");

            // The count line shows the ticket's name and the 2 tickets from the backpack message.
            Assert.Equal(string.Format(TextManager.GetText_S(TextDef.LanternLottery_ItemCount), "Lantern Ticket", 2), Text(page, "number"));
            EngineLoop.Execute("click WelfarePanel/Lottery/2");
            // Button 2 sends a draw with index 2.
            WorldSession.PumpUntil(() => Logged("recv U2GS_HolidayLottery m_index=2"));
        }

        [Fact]
        public void LotteryAfterItsWindowDrawsNothingAndItsTabGoes()
        {
            ulong now = GameTime.GetCurTime;
            Send<GS2U_HolidayLotteryTime>("m_startTime=" + (now - 10), "m_endTime=" + (now + 3600));
            Open("Lottery");
            // A second time message moves the window into the past, which removes the lottery tab.
            Send<GS2U_HolidayLotteryTime>("m_startTime=" + (now - 3600), "m_endTime=" + (now - 10));
            Assert.Null(GameObject.Find("WelfarePanel/Tabs/Lottery"));

            // Clicking a draw button on the still-open page then sends nothing.
            EngineLoop.Execute("click WelfarePanel/Lottery/1");
            Sync();
            Assert.False(Logged("recv U2GS_HolidayLottery"));
        }

        [Fact]
        public void OfflineExperienceFillsTheTabAndAConfirmedClaimSendsTheOption()
        {
            Transform page = Open("LeavedExp");
            Send<GS2U_SendLeavedExp>("m_leavedMinutes=125", "m_leavedBaseExp=1000", "m_leavedGoldExp=1500", "m_leavedDiamondExp=2000", "m_offLineDiamondCost=20");

            // 125 minutes appear as 2 and 5, since 125 = 2 * 60 + 5.
            Assert.Equal(string.Format(TextManager.GetText_S(TextDef.LeavedExp_LeavedTime), 2, 5, 12), Text(page, "Info/Time"));
            Assert.Equal(string.Format(TextManager.GetText_S(TextDef.LeavedExp_ExtraExp), 2000), Text(page, "Rewards/List/2/Content"));
            EngineLoop.Execute("click WelfarePanel/LeavedExp/Rewards/List/2/Button");
            // Row 2's button asks for confirmation, quoting the diamond cost of 20 and the 2000
            // experience.
            Assert.Equal(string.Format(TextManager.GetText_S(TextDef.LeavedExp_DiamondConfirm), 20, 2000), Prompt());
            EngineLoop.Execute("click MessageBoxPanel/Button1");
            // Confirming sends get type 2, the row that was clicked.
            WorldSession.PumpUntil(() => Logged("recv U2GS_GetLeavedExp m_getType=2"));
        }

        [Fact]
        public void OfflineExperienceWithoutMinutesOnlyPrompts()
        {
            Open("LeavedExp");
            Send<GS2U_SendLeavedExp>("m_leavedMinutes=0", "m_leavedBaseExp=0");

            EngineLoop.Execute("click WelfarePanel/LeavedExp/Rewards/List/0/Button");
            // With zero minutes, a claim only prompts and nothing is sent.
            Assert.Equal(TextManager.GetText_S(TextDef.LeavedExp_NoLeavedTime), Prompt());
            Sync();
            Assert.False(Logged("recv U2GS_GetLeavedExp"));
        }
    }
}
