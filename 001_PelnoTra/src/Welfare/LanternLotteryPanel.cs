/*
 * Runs a lantern lottery panel that is active only between the start and end times held by
 * WelfareManager. UpdateUI is the single refresh point. Inside the window it shows the remaining
 * time and the player's count of the ticket item; outside it, it resets the lottery's daily info,
 * and its result decides whether a draw may be sent. It runs on Awake, on every OnEnable, on each
 * GS2U_HolidayLotteryList message and before each click. The three buttons named 1, 2 and 3 send
 * their parsed name as the draw index.
 */
using Database;
using Goods;
using Locale;
using Network;
using Network.Messages;
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Welfare
{
    public class LanternLotteryPanel : UIScene
    {
        private UILabel m_cd;

        private UILabel m_number;

        /// <summary>
        /// Ticket item id, taken from the first parameter of the guoqing_item_number setup entry;
        /// stays 0 when that entry or its parameters are missing.
        /// </summary>
        private int m_itemID;

        /// <summary>
        /// Holds the lottery list message binding; it is disposed in OnPreDestroy so messages stop
        /// reaching a destroyed panel.
        /// </summary>
        private NetMessageReg m_msgReg;

       private void Awake()
        {
            UIEventListener.Get(base.transform.Find("1").gameObject).onClick = new UIEventListener.VoidDelegate(this.OnButton);
            UIEventListener.Get(base.transform.Find("2").gameObject).onClick = new UIEventListener.VoidDelegate(this.OnButton);
            UIEventListener.Get(base.transform.Find("3").gameObject).onClick = new UIEventListener.VoidDelegate(this.OnButton);
            base.transform.Find("tittle").GetComponent<UILabel>().text = Locale.TextManager.GetText_S(TextDef.LanternLottery_Title);
            this.m_cd = base.transform.Find("cd").GetComponent<UILabel>();
            this.m_number = base.transform.Find("number").GetComponent<UILabel>();
            Database.GlobalSetup globalSetup = Database.GlobalSetup.Get("guoqing_item_number");
            if (globalSetup != null && globalSetup.setpara != null && globalSetup.setpara.GetArrayCount() > 0)
            {
                this.m_itemID = globalSetup.setpara.Get<int>(0);
            }
            this.UpdateUI();
            this.m_msgReg = new NetMessageReg(new KeyValuePair<MessageType, NetMessageHandler>[]
			{
                NetMessageReg.Bind<GS2U_HolidayLotteryList>(new Action<GS2U_HolidayLotteryList>(this.OnNetMessage))
			});
        }

        protected override void OnPreDestroy()
        {
            if (this.m_msgReg != null)
            {
                this.m_msgReg.Dispose();
                this.m_msgReg = null;
            }
        }

        private void Start()
        {
            base.Start();
            TextureLoader.AsyncLoadTexture("Textures/UI/Mount_bak", delegate(UnityEngine.Object retObject)
            {
                Texture2D texture2D = retObject as Texture2D;
                if (texture2D != null)
                {
                    // The texture is kept only while the panel and its texture list still exist;
                    // otherwise it is unloaded at once.
                    if (this.m_dynaUsedTextures != null && this != null && base.transform != null)
                    {
                        this.m_dynaUsedTextures.Add(texture2D);
                        Transform transform = base.transform.Find("Bgbak");
                        if (transform != null)
                        {
                            UITexture component = transform.GetComponent<UITexture>();
                            if (component != null)
                            {
                                component.mainTexture = texture2D;
                            }
                        }
                    }
                    else
                    {
                        TextureLoader.UnloadTexture(ref texture2D);
                    }
                }
            });
        }

        private void OnEnable()
        {
            this.UpdateUI();
        }

        private void OnNetMessage(GS2U_HolidayLotteryList iMsg)
        {
            this.UpdateUI();
        }

        private void OnButton(GameObject go)
        {
            // Checks the time window again first, so a click after the end sends no request.
            if (!this.UpdateUI())
            {
                return;
            }
            int num = 0;
            // The button's name is the draw index, so buttons 1 to 3 send 1 to 3.
            if (int.TryParse(go.name, out num))
            {
                U2GS_HolidayLottery u2GS_HolidayLottery = new U2GS_HolidayLottery();
                u2GS_HolidayLottery.m_index = (uint)num;
                Networker.Instance.SendMessage(u2GS_HolidayLottery);
            }
        }

        private bool UpdateUI()
        {
            double getCurTime = GameTime.GetCurTime;
            // Both bounds of the window are inclusive.
            bool flag = getCurTime >= Singleton<WelfareManager>.Instance.LotteryStartTime && getCurTime <= Singleton<WelfareManager>.Instance.LotteryEndTime;
            if (flag)
            {
                double num = Singleton<WelfareManager>.Instance.LotteryEndTime - GameTime.GetCurTime;
                // Remaining time is end minus now, cast to ulong for formatting.
                string timeDescrip = GameTime.GetTimeDescrip((ulong)num);
                this.m_cd.text = string.Format(Locale.TextManager.GetText_S(TextDef.LanternLottery_RemainTime), timeDescrip);
                int num2 = Singleton<BackpackInfoManager>.Instance.GetItemCountInBag(this.m_itemID);
                string empty = string.Empty;
                Database.Item item = Database.Item.Get(this.m_itemID);
                if (item != null)
                {
                    // An unknown item id leaves the name empty, but the count is still shown.
                    empty = item.name;
                }
                this.m_number.text = string.Format(Locale.TextManager.GetText_S(TextDef.LanternLottery_ItemCount), empty, num2);
            }
            else
            {
                // Outside the window this runs on every refresh, setting the lottery's daily info
                // to 0.
                Singleton<WelfareManager>.Instance.ChangeDailyInfo(WelfareType.HollidyLottery, 0);
            }
            return flag;
        }

        public LanternLotteryPanel()
        {
            
        }
       
    }
}
