/*
 * Keeps the client's marriage state in sync with the server and drives the marriage,
 * wedding-booking and matching-task interfaces from its messages. Initialize registers one
 * OnNetMessage overload per server message type, and Uninitialize releases them. Each handler
 * either stores fields from the message, opens a confirm or message panel whose button sends a
 * reply, or refreshes whichever panels are open. The engagement list is shared by the lookup
 * methods, which split each wedding ID into a day-start second (the ID rounded down to a multiple
 * of 100) and a time-slot index (the remainder), which keys Database.WeddingTime. Dance state is
 * kept on NPCs in the active scene whose id matches dancerID.
 */
namespace Marriage
{
    using Database;
    using Network;
    using Network.Messages;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    public class MarriageManager : Singleton<MarriageManager>
    {
        /// <summary>
        /// Gift counts, overwritten by each gift-count message and only logged here.
        /// </summary>
        public uint countCandies;
        public uint countFlowers;
        /// <summary>
        /// Reset to 0 by ClearData; nothing else in this class writes it.
        /// </summary>
        public int dancerCost;
        /// <summary>
        /// NPC id that SetDance matches against; 0 means not yet read, so the next dance message
        /// loads it from the "dancerID" global setup.
        /// </summary>
        public int dancerID;
        /// <summary>
        /// True only if the last dance message's flag was set while a scene was active.
        /// </summary>
        public bool isDance;
        /// <summary>
        /// Null until the first engagement list or wedding-begin message. A list message replaces
        /// it outright, while a wedding-begin message adds to it.
        /// </summary>
        public System.Collections.Generic.List<Network.Messages.EngagementCell> listEngagementCell;
        /// <summary>
        /// Handler registration made by Initialize and disposed by Uninitialize; messages reach
        /// this class only while it is set.
        /// </summary>
        private Network.NetMessageReg m_msgReg;
        public string partnerRoleName;
        public System.UInt64 partnerRoleID;
        /// <summary>
        /// Stored as received from the base-info message and not read in this class.
        /// </summary>
        public uint teleportationCD;
        public uint weddingRingExp;
        /// <summary>
        /// Never below 1 after a base-info message, because the handler clamps a received 0 up to
        /// 1.
        /// </summary>
        public uint weddingRingLv;
        public System.UInt64 weddingDay;

        /// <summary>
        /// Resets only the dance fields. Marriage info and the engagement list are kept, and NPCs
        /// already dancing are not switched back by this call.
        /// </summary>
        public void ClearData()
        {
            this.isDance = false;
            this.dancerID = 0;
            this.dancerCost = 0;
        }

        /// <summary>
        /// Linear search by exact wedding ID that returns the first match in list order. The
        /// wedding-begin handler uses it to avoid adding the same booking twice.
        /// </summary>
        public Network.Messages.EngagementCell GetEngagementCell(uint weddingID)
        {
            if (this.listEngagementCell == null)
            {
                return null;
            }
            for (int i = 0; i < this.listEngagementCell.Count; i++)
            {
                if (this.listEngagementCell[i].m_weddingID == weddingID)
                {
                    return this.listEngagementCell[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Matches only on the slot part of the ID (ID mod 100), so bookings on different days with
        /// the same slot all match, and the first in list order wins. For example, IDs 1003 and
        /// 2003 both match id 3.
        /// </summary>
        public Network.Messages.EngagementCell GetEngagementCellByWeddingTimeId(int id)
        {
            if (this.listEngagementCell == null)
            {
                return null;
            }
            for (int i = 0; i < this.listEngagementCell.Count; i++)
            {
                if (((int) (this.listEngagementCell[i].m_weddingID % 100)) == id)
                {
                    return this.listEngagementCell[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Finds the first booking in list order where the local role is suitor or invitee. Returns
        /// null when there is no list or when the role's properties are not loaded yet.
        /// </summary>
        public Network.Messages.EngagementCell GetMyEngagementCell()
        {
            if ((this.listEngagementCell == null) || (PelnoTra.LPersistentData.props == null))
            {
                return null;
            }
            // The role ID is read once, outside the loop, and compared against both sides of each
            // cell.
            ulong baseProp = PelnoTra.LPersistentData.props.GetBaseProp<ulong>(RolebaseAttribute.RoleID);
            for (int i = 0; i < this.listEngagementCell.Count; i++)
            {
                if ((this.listEngagementCell[i].m_inviteeRoleID == baseProp) || (this.listEngagementCell[i].m_suitorRoleID == baseProp))
                {
                    // The cell is kept only while its slot has not yet ended. The end time is
                    // added to the booking's own day, its wedding ID less the slot.
                    Database.WeddingTime time = Database.WeddingTime.Get(((int) this.listEngagementCell[i].m_weddingID) % 100);
                    // For example, ID 1003 gives slot 3 and day start 1000. The cell is returned
                    // while 1000 plus slot 3's end seconds is still at least the current time, so
                    // a booking stays current until its end second inclusive.
                    if (((ulong) ((long) (this.listEngagementCell[i].m_weddingID - (this.listEngagementCell[i].m_weddingID % 100)) + time.end_time.totalSecond)) >= GameTime.GetCurTime)
                    {
                        return this.listEngagementCell[i];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first booking of any player whose slot covers the current time. The flower
        /// handler uses it to pick the effect.
        /// </summary>
        public Network.Messages.EngagementCell GetNowEngagementCell()
        {
            if (this.listEngagementCell == null)
            {
                return null;
            }
            // The time is read once, so every cell is checked against the same instant.
            ulong curTime = GameTime.GetCurTime;
            for (int i = 0; i < this.listEngagementCell.Count; i++)
            {
                Database.WeddingTime time = Database.WeddingTime.Get(((int) this.listEngagementCell[i].m_weddingID) % 100);
                ulong dayStartSecond = this.listEngagementCell[i].m_weddingID - (this.listEngagementCell[i].m_weddingID % 100);
                // Half-open window: current time must be at least start and strictly before end.
                // With day start 1000 and slot seconds 50 to 80, times 1050 through 1079 match,
                // but 1080 does not.
                if ((curTime >= ((ulong) ((long) dayStartSecond + time.start_time.totalSecond))) && (curTime < ((ulong) ((long) dayStartSecond + time.end_time.totalSecond))))
                {
                    return this.listEngagementCell[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Must run before any marriage message can be handled. Each Bind pairs a message type with
        /// the matching OnNetMessage overload, chosen by the Action's type argument.
        /// </summary>
        public override void Initialize()
        {
            this.m_msgReg = new Network.NetMessageReg(new System.Collections.Generic.KeyValuePair<Network.Messages.MessageType, Network.NetMessageHandler>[] { Network.NetMessageReg.Bind<Network.Messages.GS2U_MarriageBaseInfo_Ack>(new System.Action<Network.Messages.GS2U_MarriageBaseInfo_Ack>(this.OnNetMessage)), Network.NetMessageReg.Bind<Network.Messages.GS2U_MarriageBuild_AskAnother>(new System.Action<Network.Messages.GS2U_MarriageBuild_AskAnother>(this.OnNetMessage)), Network.NetMessageReg.Bind<Network.Messages.GS2U_MarriageBuild_Ack>(new System.Action<Network.Messages.GS2U_MarriageBuild_Ack>(this.OnNetMessage)), Network.NetMessageReg.Bind<Network.Messages.GS2U_MarriageCancel_AskAnother>(new System.Action<Network.Messages.GS2U_MarriageCancel_AskAnother>(this.OnNetMessage)), Network.NetMessageReg.Bind<Network.Messages.GS2U_MarriageCancel_AskForPay>(new System.Action<Network.Messages.GS2U_MarriageCancel_AskForPay>(this.OnNetMessage)), Network.NetMessageReg.Bind<Network.Messages.GS2U_MarriageCancel_Ack>(new System.Action<Network.Messages.GS2U_MarriageCancel_Ack>(this.OnNetMessage)), Network.NetMessageReg.Bind<Network.Messages.GS2U_MarriageEngagementList_Ack>(new System.Action<Network.Messages.GS2U_MarriageEngagementList_Ack>(this.OnNetMessage)), Network.NetMessageReg.Bind<Network.Messages.GS2U_MarriageEngagementBuild_AskAnother>(new System.Action<Network.Messages.GS2U_MarriageEngagementBuild_AskAnother>(this.OnNetMessage)), Network.NetMessageReg.Bind<Network.Messages.GS2U_MarriageEngagementBuild_Ack>(new System.Action<Network.Messages.GS2U_MarriageEngagementBuild_Ack>(this.OnNetMessage)), Network.NetMessageReg.Bind<Network.Messages.GS2U_MarriageEngagementCancel_Ack>(new System.Action<Network.Messages.GS2U_MarriageEngagementCancel_Ack>(this.OnNetMessage)), Network.NetMessageReg.Bind<Network.Messages.GS2U_MarriageWeddingFlower_Ack>(new System.Action<Network.Messages.GS2U_MarriageWeddingFlower_Ack>(this.OnNetMessage)), Network.NetMessageReg.Bind<Network.Messages.GS2U_MarriageWeddingBelessing_Ack>(new System.Action<Network.Messages.GS2U_MarriageWeddingBelessing_Ack>(this.OnNetMessage)), Network.NetMessageReg.Bind<Network.Messages.GS2U_MarriageWeddingGiftCount_Ack>(new System.Action<Network.Messages.GS2U_MarriageWeddingGiftCount_Ack>(this.OnNetMessage)), Network.NetMessageReg.Bind<Network.Messages.GS2U_MarriageWeddingBegin_Sync>(new System.Action<Network.Messages.GS2U_MarriageWeddingBegin_Sync>(this.OnNetMessage)), Network.NetMessageReg.Bind<Network.Messages.GS2U_MarriageFastrackInfo_Sync>(new System.Action<Network.Messages.GS2U_MarriageFastrackInfo_Sync>(this.OnNetMessage)), Network.NetMessageReg.Bind<Network.Messages.GS2U_MarriageFastrack_Collect_1_Begin_Ack>(new System.Action<Network.Messages.GS2U_MarriageFastrack_Collect_1_Begin_Ack>(this.OnNetMessage)), Network.NetMessageReg.Bind<Network.Messages.GS2U_MarriageFastrackPEnd_Sync>(new System.Action<Network.Messages.GS2U_MarriageFastrackPEnd_Sync>(this.OnNetMessage)), Network.NetMessageReg.Bind<Network.Messages.GS2U_MarriageFastrackPBegin_Sync>(new System.Action<Network.Messages.GS2U_MarriageFastrackPBegin_Sync>(this.OnNetMessage)), Network.NetMessageReg.Bind<Network.Messages.GS2U_MarriageFastrackCreate_AskAnother>(new System.Action<Network.Messages.GS2U_MarriageFastrackCreate_AskAnother>(this.OnNetMessage)), Network.NetMessageReg.Bind<Network.Messages.GS2U_MarriageFastrackCreate_Ack>(new System.Action<Network.Messages.GS2U_MarriageFastrackCreate_Ack>(this.OnNetMessage)), Network.NetMessageReg.Bind<Network.Messages.GS2U_MarriageFastrackAllEnd_Sync>(new System.Action<Network.Messages.GS2U_MarriageFastrackAllEnd_Sync>(this.OnNetMessage)), Network.NetMessageReg.Bind<Network.Messages.GS2U_MarriageDance_Ack>(new System.Action<Network.Messages.GS2U_MarriageDance_Ack>(this.OnNetMessage)) });
        }

        /// <summary>
        /// Copies the marriage base info into fields, then refreshes the ring and wedding panels,
        /// but only those currently open.
        /// </summary>
        private void OnNetMessage(Network.Messages.GS2U_MarriageBaseInfo_Ack msg)
        {
            this.weddingDay = msg.m_weddingDay;
            this.weddingRingExp = msg.m_weddingRingExp;
            this.weddingRingLv = msg.m_weddingRingLv;
            // A level of 0 from the server is shown as 1. For example, m_weddingRingLv = 0 is
            // stored as 1, while 4 stays 4.
            this.weddingRingLv = (this.weddingRingLv >= 1) ? this.weddingRingLv : 1;
            this.teleportationCD = msg.m_teleportationCD;
            this.partnerRoleID = msg.m_partnerRoleID;
            this.partnerRoleName = msg.m_partnerRoleName;
            WeddingRingPanel uISceneByType = Singleton<Common.UIManager>.Instance.FindUISceneByType<WeddingRingPanel>();
            // The Unity object's bool conversion skips a panel that is absent or destroyed.
            if (uISceneByType)
            {
                uISceneByType.UpdateUI();
            }
            WeddingPanel panel2 = Singleton<Common.UIManager>.Instance.FindUISceneByType<WeddingPanel>();
            if (panel2)
            {
                panel2.UpdateUI();
            }
        }

        /// <summary>
        /// The partner is asked to accept a marriage. Agree sends code 0, and Refuse or anything
        /// else sends code 1. The server's wait time is passed to the dialog as its countdown.
        /// </summary>
        private void OnNetMessage(Network.Messages.GS2U_MarriageBuild_AskAnother msg)
        {
            ConfirmPanel.OpenWith(string.Format(Locale.TextManager.GetText_S(Locale.TextDef.GS2U_MarriageBuild_AskAnother), msg.m_suitorRoleName), Locale.TextManager.GetText_S(Locale.TextDef.Common_Agree), Locale.TextManager.GetText_S(Locale.TextDef.Common_Refuse), delegate (bool isOk) {
                Network.Messages.U2GS_MarriageBuild_AnotherReply reply = new Network.Messages.U2GS_MarriageBuild_AnotherReply();
                reply.m_operationCode = isOk ? ((byte) 0) : ((byte) 1);
                Network.Networker.Instance.SendMessage(reply);
            }, (int) msg.m_timeWait, false);
        }

        /// <summary>
        /// On a successful marriage, a notice and a top-layer effect are shown and the ring panel
        /// opens. The booking panel closes if it is open.
        /// </summary>
        private void OnNetMessage(Network.Messages.GS2U_MarriageBuild_Ack msg)
        {
            ConfirmPanel.OpenWith(Locale.TextManager.GetText_S(Locale.TextDef.GS2U_MarriageBuild_Ack), (ConfirmPanel.CallbackDelegate) null);
            Singleton<UniScene.VFXManager>.Instance.PlayAt("wedding/ef_marry09", Vector3.up, UniScene.LayerUtils.UITop, null, 1f, false, true);
            WeddingRingPanel.Open();
            WeddingBookingPanel panel = Singleton<Common.UIManager>.Instance.FindUISceneByType<WeddingBookingPanel>();
            if (panel)
            {
                Singleton<Common.UIManager>.Instance.CloseScene(panel, true);
            }
        }

        private void OnNetMessage(Network.Messages.GS2U_MarriageCancel_Ack msg)
        {
            ConfirmPanel.OpenWith(Locale.TextManager.GetText_S(Locale.TextDef.GS2U_MarriageCancel_Ack), (ConfirmPanel.CallbackDelegate) null);
        }

        /// <summary>
        /// Same agree/refuse pattern as the marriage request: 0 for agree and 1 otherwise, sent as
        /// the cancel reply.
        /// </summary>
        private void OnNetMessage(Network.Messages.GS2U_MarriageCancel_AskAnother msg)
        {
            ConfirmPanel.OpenWith(string.Format(Locale.TextManager.GetText_S(Locale.TextDef.GS2U_MarriageCancel_AskAnother), msg.m_proposerRoleName), Locale.TextManager.GetText_S(Locale.TextDef.Common_Agree), Locale.TextManager.GetText_S(Locale.TextDef.Common_Refuse), delegate (bool isOk) {
                Network.Messages.U2GS_MarriageCancel_AnotherReply reply = new Network.Messages.U2GS_MarriageCancel_AnotherReply();
                reply.m_operationCode = isOk ? ((byte) 0) : ((byte) 1);
                Network.Networker.Instance.SendMessage(reply);
            }, (int) msg.m_timeWait, false);
        }

        /// <summary>
        /// Shows the coin cost of cancelling. Only Agree sends a reply, with code 0, and refusing
        /// sends nothing at all.
        /// </summary>
        private void OnNetMessage(Network.Messages.GS2U_MarriageCancel_AskForPay msg)
        {
            ConfirmPanel.OpenWith(string.Format(Locale.TextManager.GetText_S(Locale.TextDef.GS2U_MarriageCancel_AskForPay), msg.m_costCoinNumber), Locale.TextManager.GetText_S(Locale.TextDef.Common_Agree), Locale.TextManager.GetText_S(Locale.TextDef.Common_Refuse), delegate (bool isOk) {
                if (!isOk)
                {
                    return;
                }
                Network.Messages.U2GS_MarriageCancel_ReplyToPay reply = new Network.Messages.U2GS_MarriageCancel_ReplyToPay();
                reply.m_operationCode = 0;
                Network.Networker.Instance.SendMessage(reply);
            }, (int) msg.m_timeWait, false);
        }

        /// <summary>
        /// A null message is ignored. dancerID is loaded lazily the first time and falls back to 0
        /// if the setup row is missing, in which case no NPC will match.
        /// </summary>
        private void OnNetMessage(Network.Messages.GS2U_MarriageDance_Ack msg)
        {
            if (msg != null)
            {
                if (this.dancerID == 0)
                {
                    Database.GlobalSetup setup = Database.GlobalSetup.Get("dancerID");
                    this.dancerID = (setup != null) ? setup.setpara.Get<int>(0) : 0;
                }
                // Without an active scene the flag is forced false, so SetDance finds nothing to
                // change and the stored state reads not dancing.
                this.isDance = msg.m_flag && (PelnoTra.WorldState.activeScene != null);
                this.SetDance(this.isDance);
            }
        }

        private void OnNetMessage(Network.Messages.GS2U_MarriageEngagementBuild_Ack msg)
        {
            ConfirmPanel.OpenWith(Locale.TextManager.GetText_S(Locale.TextDef.GS2U_MarriageEngagementBuild_Ack), (ConfirmPanel.CallbackDelegate) null);
        }

        /// <summary>
        /// Builds the invitation text from the suitor's name, the month and day, and the slot's
        /// start hour and minute.
        /// </summary>
        private void OnNetMessage(Network.Messages.GS2U_MarriageEngagementBuild_AskAnother msg)
        {
            // The date is derived by adding the whole wedding ID as seconds to the 1970 base. The
            // slot remainder adds fewer than 100 seconds, which can change the formatted month or
            // day only when the day-start second lies within a minute and a half of midnight.
            System.DateTime time = System.DateTime.Parse("01/01/1970");
            uint num = msg.m_weddingID % 100;
            Database.WeddingTime time2 = Database.WeddingTime.Get((int) num);
            time = time.AddSeconds((double) msg.m_weddingID);
            // The minute is zero-padded, so a start minute of 5 is shown as "05" while the hour is
            // shown as is. Agree sends 0, and any other outcome sends 1.
            ConfirmPanel.OpenWith(string.Format(Locale.TextManager.GetText_S(Locale.TextDef.GS2U_MarriageEngagementBuild_AskAnother), new object[] { msg.m_suitorRoleName, time.ToString("MM"), time.ToString("dd"), time2.start_time.hour, time2.start_time.minute.ToString().PadLeft(2, '0') }), Locale.TextManager.GetText_S(Locale.TextDef.Common_Agree), Locale.TextManager.GetText_S(Locale.TextDef.Common_Refuse), delegate (bool isOk) {
                Network.Messages.U2GS_MarriageEngagementBuild_AnotherReply reply = new Network.Messages.U2GS_MarriageEngagementBuild_AnotherReply();
                reply.m_operationCode = isOk ? ((byte) 0) : ((byte) 1);
                Network.Networker.Instance.SendMessage(reply);
            }, (int) msg.m_timeWait, false);
        }

        private void OnNetMessage(Network.Messages.GS2U_MarriageEngagementCancel_Ack msg)
        {
            ConfirmPanel.OpenWith(Locale.TextManager.GetText_S(Locale.TextDef.GS2U_MarriageEngagementCancel_Ack), (ConfirmPanel.CallbackDelegate) null);
        }

        /// <summary>
        /// Replaces the whole engagement list, then refreshes the booking and wedding panels if
        /// they are open, and the main panel's invitation button.
        /// </summary>
        private void OnNetMessage(Network.Messages.GS2U_MarriageEngagementList_Ack msg)
        {
            this.listEngagementCell = msg.m_engagementList;
            WeddingBookingPanel uISceneByType = Singleton<Common.UIManager>.Instance.FindUISceneByType<WeddingBookingPanel>();
            if (uISceneByType)
            {
                uISceneByType.UpdateUI();
            }
            WeddingPanel panel2 = Singleton<Common.UIManager>.Instance.FindUISceneByType<WeddingPanel>();
            if (panel2)
            {
                panel2.UpdateUI();
            }
            MainPanel panel3 = Singleton<Common.UIManager>.Instance.FindUISceneByType<MainPanel>();
            if ((panel3 != null) && (panel3.m_mainLeft != null))
            {
                // The invitation button shows only while the player has a booking whose slot
                // hasn't ended yet.
                panel3.m_mainLeft.SetBtnInvitation(this.GetMyEngagementCell() != null);
            }
        }

        /// <summary>
        /// Only updates an already open task panel with the collect wait time. Nothing is shown if
        /// the panel is closed.
        /// </summary>
        private void OnNetMessage(Network.Messages.GS2U_MarriageFastrack_Collect_1_Begin_Ack msg)
        {
            MarriageMissPanel panel = Singleton<Common.UIManager>.Instance.FindUISceneByType<MarriageMissPanel>();
            if (panel != null)
            {
                panel.updateCollectWaitTime(msg.m_timeWait);
            }
        }

        /// <summary>
        /// Opens the result panel, which takes the message directly to show the outcome.
        /// </summary>
        private void OnNetMessage(Network.Messages.GS2U_MarriageFastrackAllEnd_Sync msg)
        {
            MarrigeResultPanel panel = MarrigeResultPanel.Open();
            if (panel != null)
            {
                panel.UpdateResult(msg);
            }
        }

        private void OnNetMessage(Network.Messages.GS2U_MarriageFastrackCreate_Ack msg)
        {
        }

        /// <summary>
        /// Shows a team-invite style prompt at low priority. Confirm replies with 0 and Cancel with
        /// 1, each through its own delegate.
        /// </summary>
        private void OnNetMessage(Network.Messages.GS2U_MarriageFastrackCreate_AskAnother msg)
        {
            ButtonInformation information = new ButtonInformation();
            information.buttonName = Singleton<Locale.TextManager>.Instance.GetTextConfirm();
            information.buttonFunc = delegate {
                Network.Messages.U2GS_MarriageFastrackCreate_AnotherReply reply = new Network.Messages.U2GS_MarriageFastrackCreate_AnotherReply();
                reply.m_operationCode = 0;
                Network.Networker.Instance.SendMessage(reply);
            };
            ButtonInformation information2 = new ButtonInformation();
            information2.buttonName = Singleton<Locale.TextManager>.Instance.GetTextCancel();
            information2.buttonFunc = delegate {
                Network.Messages.U2GS_MarriageFastrackCreate_AnotherReply reply = new Network.Messages.U2GS_MarriageFastrackCreate_AnotherReply();
                reply.m_operationCode = 1;
                Network.Networker.Instance.SendMessage(reply);
            };
            Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.TeamInvite, string.Format(Locale.TextManager.GetText_S(Locale.TextDef.GS2U_MarriageFastrackCreate_AskAnother), msg.m_roleName), information, information2, 0, MsgPriority.Low, true);
        }

        /// <summary>
        /// Unlike the collect and progress handlers, this opens the task panel if needed before
        /// passing it the sync data.
        /// </summary>
        private void OnNetMessage(Network.Messages.GS2U_MarriageFastrackInfo_Sync msg)
        {
            MarriageMissPanel panel = MarriageMissPanel.Open();
            if (panel != null)
            {
                panel.updateMarriageMissPanel(msg);
            }
        }

        private void OnNetMessage(Network.Messages.GS2U_MarriageFastrackPBegin_Sync msg)
        {
        }

        private void OnNetMessage(Network.Messages.GS2U_MarriageFastrackPEnd_Sync msg)
        {
            // Types of 6 and above only announce a progress change as a system prompt, and a delta
            // of 0 shows nothing. Lower types go to the task panel, and only if it is open.
            if (msg.m_modType >= 6)
            {
                if (msg.m_progressDelta > 0)
                {
                    Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemPrompt, string.Format(Locale.TextManager.GetText_S(Locale.TextDef.GS2U_MarriageFastrackPEnd_Sync_AddProgress), msg.m_progressDelta), null, null, 0, MsgPriority.Low, true);
                }
                else if (msg.m_progressDelta < 0)
                {
                    // The text gets the magnitude of the loss. For example, a delta of -3 is shown
                    // as 3.
                    Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemPrompt, string.Format(Locale.TextManager.GetText_S(Locale.TextDef.GS2U_MarriageFastrackPEnd_Sync_ReduceProgress), Math.Abs(-msg.m_progressDelta)), null, null, 0, MsgPriority.Low, true);
                }
            }
            else
            {
                MarriageMissPanel panel = Singleton<Common.UIManager>.Instance.FindUISceneByType<MarriageMissPanel>();
                if (panel != null)
                {
                    panel.MarriageResoult(msg);
                }
            }
        }

        /// <summary>
        /// Makes sure the starting wedding is in the list, creating the list if it is null. A
        /// booking whose ID is already present is not added again.
        /// </summary>
        private void OnNetMessage(Network.Messages.GS2U_MarriageWeddingBegin_Sync msg)
        {
            if (this.listEngagementCell == null)
            {
                this.listEngagementCell = new System.Collections.Generic.List<Network.Messages.EngagementCell>();
            }
            if (this.GetEngagementCell(msg.m_engagement.m_weddingID) == null)
            {
                this.listEngagementCell.Add(msg.m_engagement);
            }
            WeddingBookingPanel uISceneByType = Singleton<Common.UIManager>.Instance.FindUISceneByType<WeddingBookingPanel>();
            // If the booking panel is not open, every scene except the main panel and the listed
            // HUD and tracking panels is closed before it opens. The notice below is shown either
            // way.
            if (uISceneByType == null)
            {
                List<string> list = new List<string>();
                list.Add("MainPanel");
                list.Add(typeof(HUD.TextFollowPanel).Name);
                list.Add(typeof(NewMission.TraceMissionPanel).Name);
                list.Add(typeof(NewMission.CycleTracePanel).Name);
                list.Add(typeof(NewMission.EpicTracePanel).Name);
                Singleton<Common.UIManager>.Instance.CloseAllSceneButTypeOf(list);
                WeddingBookingPanel.Open();
            }
            ConfirmPanel.OpenWith(Locale.TextManager.GetText_S(Locale.TextDef.GS2U_MarriageWeddingBegin_Sync), (ConfirmPanel.CallbackDelegate) null);
        }

        /// <summary>
        /// The blessing text appears as a barrage only if the wedding panel is open.
        /// </summary>
        private void OnNetMessage(Network.Messages.GS2U_MarriageWeddingBelessing_Ack msg)
        {
            WeddingPanel panel = Singleton<Common.UIManager>.Instance.FindUISceneByType<WeddingPanel>();
            if (panel)
            {
                panel.ShowBarrage(msg.m_belessing);
            }
        }

        private void OnNetMessage(Network.Messages.GS2U_MarriageWeddingFlower_Ack msg)
        {
            // This uses the engagement whose slot covers the current time. If there is none, no
            // flowers are shown.
            Network.Messages.EngagementCell cell = Singleton<Marriage.MarriageManager>.Instance.GetNowEngagementCell();
            if (cell == null)
            {
                return;
            }
            // The wedding type's flower entry names an effect under the "wedding/" folder, played
            // on the top UI layer.
            Database.WeddingType type = Database.WeddingType.Get((int) cell.m_weddingType);
            Singleton<UniScene.VFXManager>.Instance.PlayAt("wedding/" + type.sys_flower_type, Vector3.up, UniScene.LayerUtils.UITop, null, 1f, false, true);
        }

        /// <summary>
        /// Stores the two gift counts and writes them to the on-screen log. No panel is refreshed.
        /// </summary>
        private void OnNetMessage(Network.Messages.GS2U_MarriageWeddingGiftCount_Ack msg)
        {
            this.countFlowers = msg.m_countFlowers;
            this.countCandies = msg.m_countCandies;
            ScreenLog.Log("countFlowers=" + this.countFlowers + ",countCandies=" + this.countCandies, new object[0]);
        }

        /// <summary>
        /// Rounds the current time down to a multiple of 0x15180 by subtracting the remainder. For
        /// example, a time of 3 * 0x15180 + 500 gives 3 * 0x15180.
        /// </summary>
        public static ulong GetTodayStartSecond
        {
            get
            {
                ulong curTime = GameTime.GetCurTime;
                return (curTime - (curTime % ((ulong) 0x15180L)));
            }
        }

        /// <summary>
        /// True only while the local role's current booking is inside its slot. Both ends are
        /// inclusive here, unlike GetNowEngagementCell, which excludes the end second.
        /// </summary>
        public bool IsMyWeddingTime
        {
            get
            {
                Network.Messages.EngagementCell cell = this.GetMyEngagementCell();
                if (cell == null)
                {
                    return false;
                }
                Database.WeddingTime time = Database.WeddingTime.Get(((int) cell.m_weddingID) % 100);
                ulong dayStartSecond = cell.m_weddingID - (cell.m_weddingID % 100);
                ulong curTime = GameTime.GetCurTime;
                // With day start 1000 and slot seconds 50 to 80, this returns true for times 1050
                // through 1080.
                if ((((ulong) ((long) dayStartSecond + time.start_time.totalSecond)) > curTime) || (((ulong) ((long) dayStartSecond + time.end_time.totalSecond)) < curTime))
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Null-checks the registration and clears it, so a second call does nothing.
        /// </summary>
        public override void Uninitialize()
        {
            if (this.m_msgReg != null)
            {
                this.m_msgReg.Dispose();
                this.m_msgReg = null;
            }
        }

        /// <summary>
        /// Sends an empty dance request. The dance state changes only when the server's dance reply
        /// arrives.
        /// </summary>
        public void RequestMarriageDance()
        {
            Network.Messages.U2GS_MarriageDance_Request request = new Network.Messages.U2GS_MarriageDance_Request();
            Network.Networker.Instance.SendMessage(request);
        }

        /// <summary>
        /// Applies the state to every NPC in the active scene whose id equals dancerID, so several
        /// copies of the dancer all switch together.
        /// </summary>
        private void SetDance(bool isDance)
        {
            if (PelnoTra.WorldState.activeScene != null)
            {
                System.Collections.Generic.List<PelnoTra.Npc> npcs = PelnoTra.WorldState.activeScene.FindAll<PelnoTra.Npc>();
                for (int i = 0; i < npcs.Count; i++)
                {
                    if (npcs[i].id == this.dancerID)
                    {
                        this.SetSingleDance(npcs[i], isDance);
                    }
                }
            }
        }

        /// <summary>
        /// Dancing moves the NPC's state machine to Dance, and stopping moves it to _Begin. Both
        /// use TryTransTo, so the move is only attempted.
        /// </summary>
        public void SetSingleDance(PelnoTra.Npc _npc, bool isDance)
        {
            if (isDance)
            {
                _npc.fsm.TryTransTo(UniScene.EntityState.Dance, null);
            }
            else
            {
                _npc.fsm.TryTransTo(UniScene.EntityState._Begin, null);
            }
        }
    }
}
