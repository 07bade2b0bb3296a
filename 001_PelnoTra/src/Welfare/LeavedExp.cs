/*
 * Shows the offline experience the player can still collect, read from WelfareManager's leavedExp
 * message. Four reward rows, indexed 0 to 3, show base, gold, diamond and unbound-diamond
 * experience. Clicking a row's button opens a confirm dialog, and confirming sends
 * U2GS_GetLeavedExp with that row index as the claim type. UpdateLeavedInfo is public so other
 * code can call it, and the isAwake flag makes it do nothing until Awake has found the labels.
 */
using Common;
using Goods;
using Locale;
using Network;
using Network.Messages;
using UnityEngine;

namespace Welfare
{
    public class LeavedExp : UIScene
    {
        /// <summary>
        /// Set in Awake; keeps UpdateLeavedInfo from running before the labels exist.
        /// </summary>
        private bool isAwake;

        /// <summary>
        /// Last snapshot taken from WelfareManager; the button handlers read costs and amounts from
        /// it.
        /// </summary>
        private GS2U_SendLeavedExp leavedExp;

        private UILabel m_leavedTimeLab;

        private UILabel m_leavedExpLab;

        private UILabel m_expLabel0;

        private UILabel m_expLabel1;

        private UILabel m_expLabel2;

        private UILabel m_expLabel3;

        /// <summary>
        /// Hour cap shown in the time text, from the exp_max value with a default of 6.
        /// </summary>
        private int maxHour = GoodsValue.GetValue<int>("exp_max", 6);

        private void Awake()
        {
            this.isAwake = true;
            this.m_leavedTimeLab = base.transform.FindChild("Info/Time").GetComponent<UILabel>();
            this.m_leavedExpLab = base.transform.FindChild("Info/Exp").GetComponent<UILabel>();
            Transform transform = base.transform.Find("Rewards/List");
            this.m_expLabel0 = transform.FindChild("0/Content").GetComponent<UILabel>();
            this.m_expLabel1 = transform.FindChild("1/Content").GetComponent<UILabel>();
            this.m_expLabel2 = transform.FindChild("2/Content").GetComponent<UILabel>();
            this.m_expLabel3 = transform.FindChild("3/Content").GetComponent<UILabel>();
            // Labels are filled before the buttons are wired; each handler checks leavedExp for
            // null, so clicks before any data arrives do nothing.
            this.UpdateLeavedInfo();
            this.InitButtonEvent();
        }

        public void UpdateLeavedInfo()
        {
            if (!this.isAwake)
            {
                return;
            }
            WelfareManager welfareManager = Singleton<WelfareManager>.Instance;
            if (welfareManager == null)
            {
                return;
            }
            this.leavedExp = welfareManager.leavedExp;
            // With no data, returns and leaves the previous snapshot and the labels unchanged.
            if (this.leavedExp == null)
            {
                return;
            }
            // Minutes are split into hours and minutes, so 135 shows as 2 and 15, next to maxHour.
            this.m_leavedTimeLab.text = string.Format(Singleton<TextManager>.Instance.GetText(TextDef.LeavedExp_LeavedTime), this.leavedExp.m_leavedMinutes / 60, this.leavedExp.m_leavedMinutes % 60, this.maxHour);
            this.m_leavedExpLab.text = string.Format(Singleton<TextManager>.Instance.GetText(TextDef.LeavedExp_LeavedExp), this.leavedExp.m_leavedBaseExp);
            this.m_expLabel0.text = string.Format(Singleton<TextManager>.Instance.GetText(TextDef.LeavedExp_BaseExp), this.leavedExp.m_leavedBaseExp);
            this.m_expLabel1.text = string.Format(Singleton<TextManager>.Instance.GetText(TextDef.LeavedExp_ExtraExp), this.leavedExp.m_leavedGoldExp);
            this.m_expLabel2.text = string.Format(Singleton<TextManager>.Instance.GetText(TextDef.LeavedExp_ExtraExp), this.leavedExp.m_leavedDiamondExp);
            this.m_expLabel3.text = string.Format(Singleton<TextManager>.Instance.GetText(TextDef.LeavedExp_ExtraExp), this.leavedExp.m_leavedUnbindDiamondExp);
        }

        private void InitButtonEvent()
        {
            Transform transform = base.transform.Find("Rewards/List");
            UIEventListener.Get(transform.Find("0/Button").gameObject).onClick = delegate(GameObject _go)
            {
                if (this.leavedExp != null)
                {
                    // Row 0's confirm text shows no cost, unlike rows 1 to 3, which show both cost
                    // and experience.
                    this.ToSureSendMsg(string.Format(Singleton<TextManager>.Instance.GetText(TextDef.LeavedExp_BaseExp), this.leavedExp.m_leavedBaseExp), 0);
                }
            };
            UIEventListener.Get(transform.Find("1/Button").gameObject).onClick = delegate(GameObject _go)
            {
                if (this.leavedExp != null)
                {
                    this.ToSureSendMsg(string.Format(Singleton<TextManager>.Instance.GetText(TextDef.LeavedExp_GoldConfirm), this.leavedExp.m_offLineGoldCost, this.leavedExp.m_leavedGoldExp), 1);
                }
            };
            UIEventListener.Get(transform.Find("2/Button").gameObject).onClick = delegate(GameObject _go)
            {
                if (this.leavedExp != null)
                {
                    this.ToSureSendMsg(string.Format(Singleton<TextManager>.Instance.GetText(TextDef.LeavedExp_DiamondConfirm), this.leavedExp.m_offLineDiamondCost, this.leavedExp.m_leavedDiamondExp), 2);
                }
            };
            UIEventListener.Get(transform.Find("3/Button").gameObject).onClick = delegate(GameObject _go)
            {
                if (this.leavedExp != null)
                {
                    this.ToSureSendMsg(string.Format(Singleton<TextManager>.Instance.GetText(TextDef.LeavedExp_UnbindDiamondConfirm), this.leavedExp.m_offLineUnbindDiamondCost, this.leavedExp.m_leavedUnbindDiamondExp), 3);
                }
            };
        }

        private void ToSureSendMsg(string str, byte type)
        {
            // With no snapshot or no minutes left, shows a notice and opens no dialog.
            if (this.leavedExp == null || this.leavedExp.m_leavedMinutes <= 0)
            {
                Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemPrompt, Locale.TextManager.GetText_S(TextDef.LeavedExp_NoLeavedTime), null, null, 0, MsgPriority.Low);
                return;
            }
            ButtonInformation okBtn = new ButtonInformation();
            ButtonInformation btnInfo = new ButtonInformation();
            okBtn.buttonName = Locale.TextManager.GetText_S(TextDef.LeavedExp_Get);
            // The row index is captured here, so confirming claims that row's type.
            okBtn.buttonFunc = delegate()
            {
                this.SendGetMsg(type);
            };
            btnInfo.buttonName = Singleton<TextManager>.Instance.GetTextCancel();
            Singleton<SinglePanelMgr>.Instance.MessagePanel(MsgType.SystemMsg, str, okBtn, btnInfo, 0, MsgPriority.Low);
        }

        private void SendGetMsg(byte type)
        {
            U2GS_GetLeavedExp u2GS_GetLeavedExp = new U2GS_GetLeavedExp();
            u2GS_GetLeavedExp.m_getType = type;
            Networker.Instance.SendMessage(u2GS_GetLeavedExp);
        }


    }
}
