/*
 * Shows the on-map status overlay for the cross-server capture maps: a collapsible bar with four
 * count/maximum pairs and an experience total, a clock, and a remaining-time countdown. The server
 * pushes data in through DisplayCurInfo, NotifyTime and NotifyRemainTime. These store absolute
 * deadlines on the Time.unscaledTime scale, and a once-per-second CountDown started in Awake turns
 * them into text. CountDown also raises the shown experience locally between server updates and
 * keeps parts of MainPanel hidden. OnPreDestroy stops both timers and restores the rest of the UI
 * that Awake hid.
 */
using UnityEngine;
using Common;
using PelnoTra;

namespace CrossSerCapture
{
    public class CrossSerCapInfoPanel : UIScene
    {
        /// <summary>
        /// Four consecutive map ids. SendChatInfo turns the active map into a 1-based index by
        /// subtracting MapID1, so 6045 gives 1 and 6048 gives 4. CrossSerCapTipPanel chooses its
        /// texts by these same values.
        /// </summary>
        public const int MapID1 = 6045;
        public const int MapID2 = 6046;
        public const int MapID3 = 6047;
        public const int MapID4 = 6048;

        private Transform m_curInfoBar;
        private Transform m_curInfoButton;
        private UILabel m_label1;
        private UILabel m_label2;
        private UILabel m_label3;
        private UILabel m_label4;
        private UILabel m_label5;
        private UILabel m_remainTime;
        private Animation m_animation;
        /// <summary>
        /// Deadline in whole seconds of Time.unscaledTime, written by NotifyRemainTime. A value of
        /// 0 means no countdown is shown.
        /// </summary>
        private int m_curRemainTime = 0;
        private bool m_isExpandCurInfo = true;
        
        private UILabel m_timeLabel;
        /// <summary>
        /// Deadline for the clock label, written by NotifyTime. CountDown sets it back to 0 once it
        /// has passed.
        /// </summary>
        private int m_curTime = 0;

        //基础每秒奖励经验
        private uint m_onceExp = 0;
        //当前奖励经验
        private uint m_curExp = 0;

        /// <summary>
        /// Reuses the open instance and reactivates it, or loads the prefab when none exists.
        /// Repeated calls therefore never stack two overlays.
        /// </summary>
        public static CrossSerCapInfoPanel Open()
        {       
			CrossSerCapInfoPanel panel = Singleton<UIManager>.Instance.FindUISceneByType<CrossSerCapInfoPanel>();
			if (panel == null)
			{
				panel = Singleton<UIManager>.Instance.OpenScene<CrossSerCapInfoPanel>("UI/Panel/CrossSerCapture/CrossSerCapInfoPanel", false, true, true);
			}
			else
			{
                panel.gameObject.SetActive(true);
			}
            return panel;
        }

        /// <summary>
        /// Clears CaptureBattleData on CrossServerArenaManager even when no panel is found, so
        /// battle data is dropped whenever this is called.
        /// </summary>
        public static void Close()
        {
			CrossSerCapInfoPanel panel = Singleton<UIManager>.Instance.FindUISceneByType<CrossSerCapInfoPanel>();
            if (panel != null)
            {
                Singleton<UIManager>.Instance.CloseScene(panel, true);
            }
            Singleton<CrossServerArenaManager>.Instance.CaptureBattleData = null;
        }

        /// <summary>
        /// Wires the bar, its buttons and the labels, then starts CountDown immediately at a
        /// one-second period. It schedules the one-off collapse and reads the per-second experience
        /// for the player's level. The main UI is hidden last, after the overlay's own setup.
        /// </summary>
        void Awake()
        {
            var anchor = transform.Find("Anchor/CurInfo").GetComponent<UIAnchor>();
            anchor.uiCamera = Singleton<UIManager>.Instance.camera;
            m_curInfoButton = transform.Find("Anchor/CurInfo/Offset/Button");
            UIEventListener.Get(m_curInfoButton.gameObject).onClick += OnButtonExpandCurInfo;
            m_curInfoBar = transform.Find("Anchor/CurInfo/Offset");
            m_label1 = m_curInfoBar.Find("Info/1/Value").GetComponent<UILabel>();
            m_label2 = m_curInfoBar.Find("Info/2/Value").GetComponent<UILabel>();
            m_label3 = m_curInfoBar.Find("Info/3/Value").GetComponent<UILabel>();
            m_label4 = m_curInfoBar.Find("Info/4/Value").GetComponent<UILabel>();
            m_label5 = m_curInfoBar.Find("Info/5/Value").GetComponent<UILabel>();
            m_label1.text = string.Empty;
            m_label2.text = string.Empty;
            m_label3.text = string.Empty;
            m_label4.text = string.Empty;
            m_label5.text = string.Empty;
            UIEventListener.Get(m_curInfoBar.Find("Info/Status").gameObject).onClick 
                = (GameObject _go) =>
                {
                    CrossSerCapRank.Open();
                };
            UIEventListener.Get(m_curInfoBar.Find("Info/Detail").gameObject).onClick
                = (GameObject _go) =>
                {
                    CrossSerCapTipPanel.Open();
                };

            anchor = transform.Find("Anchor/Time").GetComponent<UIAnchor>();
            anchor.uiCamera = Singleton<UIManager>.Instance.camera;
            m_timeLabel = transform.Find("Anchor/Time").GetComponent<UILabel>();
            m_timeLabel.text = string.Empty;
            InvokeRepeating("CountDown", 0.0f, 1.0f);

            m_remainTime = transform.Find("Anchor/RemainTime").GetComponent<UILabel>();
            m_remainTime.text = string.Empty;
            m_animation = m_remainTime.transform.GetComponent<Animation>();
            m_remainTime.transform.GetComponent<UIAnchor>().uiCamera = Singleton<UIManager>.Instance.camera;

            // Ten seconds is used when the global setting row is absent.
            float autoExtendTime = 10.0f;
            var globalSetup = Database.GlobalSetup.Get("sixwar_uiaotocd");
            if (globalSetup != null)
            {
                autoExtendTime = globalSetup.setpara.Get<float>();
            }
            // Collapses the bar once, after that delay.
            Invoke("AutoExtend", autoExtendTime);

            int level = 0;
            if (LPersistentData.props != null)
            {
                level = LPersistentData.props.GetBaseProp<int>(RolebaseAttribute.Level);
            }
            // Level stays 0 when no player properties exist. If the table has no row for the
            // level, m_onceExp stays 0 and the shown experience stops growing between server
            // updates.
            var indexFunction = Database.IndexFunction.Get(level);
            if (indexFunction != null)
            {
                m_onceExp = (uint)indexFunction.maze_stay;
            }
            Singleton<UIManager>.Instance.ShowAllExclude(new string[]
            {
                typeof(NewMission.TraceMissionPanel).Name,
                typeof(NewMission.CycleTracePanel).Name,
                typeof(NewMission.EpicTracePanel).Name,
            });
            SetMainPanelShow(false);
        }

        /// <summary>
        /// Cancels both timers before the object goes away so they cannot fire on a destroyed
        /// panel. The rest of the UI is restored only while a UIManager still exists.
        /// </summary>
        protected override void OnPreDestroy()
        {
            CancelInvoke("CountDown");
            if (IsInvoking("AutoExtend"))
            {
                CancelInvoke("AutoExtend");
            }
            if (Singleton<UIManager>.Instance != null)
            {
                CrossSerCapRank.Close();
                Singleton<UIManager>.Instance.ShowAll();
                SetMainPanelShow(true);
            }
        }

        private void SetMainPanelShow(bool toShow)
        {
            var mainPanel = Singleton<UIManager>.Instance.FindUISceneByType<MainPanel>();
            if (mainPanel != null)
            {
				mainPanel.transform.Find("TopRight/ActivityOffset/MenuOne").gameObject.SetActive(toShow);
				mainPanel.transform.Find("TopRight/ActivityOffset/MenuTwo").gameObject.SetActive(toShow);
                mainPanel.transform.Find("Left").gameObject.SetActive(toShow);
            }
        }

        /// <summary>
        /// Each call flips the state. Expanded puts the bar at x = 0, and collapsed moves it to x =
        /// the background width over 0.8 seconds. For example, a width of 300 slides it to x = 300.
        /// </summary>
        private void OnButtonExpandCurInfo(GameObject go)
        {
            if (m_curInfoBar != null)
            {
                m_isExpandCurInfo = !m_isExpandCurInfo;
                var pos = m_curInfoBar.transform.localPosition;
                var width = m_curInfoBar.Find("Info/BG").GetComponent<UISprite>().width;
                pos.x = m_isExpandCurInfo ? 0.0f : width;
                TweenPosition.Begin(m_curInfoBar.gameObject, 0.8f, pos);
                // Only the sign of the z component changes, so the button turns the opposite way
                // for each state.
                m_curInfoButton.localRotation = new Quaternion(0.0f, 0.0f, m_isExpandCurInfo ? 1.0f : -1.0f, 1.0f);
            }            
        }

        private void AutoExtend()
        {
            if (IsInvoking("AutoExtend"))
            {
                CancelInvoke("AutoExtend");
            }
            // The flag is forced to true so the toggle below flips it to false: the bar collapses.
            m_isExpandCurInfo = true;
            OnButtonExpandCurInfo(null);
        }

        /// <summary>
        /// A null message blanks every label and zeroes the experience. The empty fifth label also
        /// stops CountDown from adding experience until real data arrives again.
        /// </summary>
        public void DisplayCurInfo(Network.Messages.GS2U_InterPlayerIncome info)
        {
            m_label1.text = info == null ? string.Empty : string.Format("{0}/{1}", info.m_wbox, info.m_wmbox);
            m_label2.text = info == null ? string.Empty : string.Format("{0}/{1}", info.m_bbox, info.m_bmbox);
            m_label3.text = info == null ? string.Empty : string.Format("{0}/{1}", info.m_lbox, info.m_lmbox);
            m_label4.text = info == null ? string.Empty : string.Format("{0}/{1}", info.m_sbox, info.m_smbox);
            m_label5.text = info == null ? string.Empty : info.m_exp.ToString();
            m_curExp = info == null ? 0 : info.m_exp;
        }

        /// <summary>
        /// Converts a relative number of seconds into a deadline. For example, unscaledTime 100.7
        /// and t = 15 give (int)100 + 15 = 115. Zero clears the countdown.
        /// </summary>
        public void NotifyRemainTime(ulong t)
        {
            if (t > 0)
            {
                m_curRemainTime = (int)Time.unscaledTime + (int)t;
            }
            else
            {
                m_curRemainTime = 0;
            }
        }

        public void NotifyTime(ulong t)
        {
            m_curTime = (int)Time.unscaledTime + (int)t;
        }

        /// <summary>
        /// Runs once per second from Awake and refreshes the clock, the remaining-time label and
        /// the experience total.
        /// </summary>
        private void CountDown()
        {
            if (m_timeLabel != null)
            {
                if (m_curTime > 0)
                {
                    int cd = m_curTime - (int)Time.unscaledTime;
                    // Once the time has passed, this tick shows 00:00 and the clock is disabled for
                    // the following ticks.
                    if (cd < 0) cd = m_curTime = 0;
                    // Only minutes and seconds are shown, with hours dropped. For example, 3725
                    // seconds left gives 3725 % 3600 = 125, which displays as "02:05".
                    cd = cd % 3600;
                    m_timeLabel.text = string.Format("{0:D2}:{1:D2}", cd / 60, cd % 60);
                }
                else
                    m_timeLabel.text = string.Empty;
            }
            if (m_remainTime != null && m_curRemainTime > 0)
            {
                int cd = m_curRemainTime - (int)Time.unscaledTime;
                // While the deadline has not passed, the number is shown and the "CheckIn"
                // animation is kept playing. Once it has passed, the label is cleared and the
                // deadline reset, so later ticks skip this block.
                if (cd >= 0)
                {
                    m_remainTime.text = cd.ToString();
                    if (!m_animation.isPlaying)
                    {
                        m_animation.Play("CheckIn");
                    }
                }
                else
                {
                    m_curRemainTime = 0;
                    m_remainTime.text = string.Empty;
                }
            }
            // Experience grows locally only after a non-null DisplayCurInfo has filled the label.
            // For example, with m_onceExp 5 and a total of 100, the next ticks show 105, 110 and
            // so on, until the server sends a new total.
            if (m_label5.text.Length > 0)
            {
                m_curExp += m_onceExp;
                m_label5.text = m_curExp.ToString();
            }
            // Repeated every tick so the MainPanel menus and left column stay hidden for as long
            // as the overlay exists.
            SetMainPanelShow(false);
        }
        
        /// <summary>
        /// Builds one chat line from every InterserviceMaze row that is on the current map and has
        /// the CarClew type, then posts it locally to the CrossSerArena channel. Nothing is sent
        /// when MainPanel or its chat panel is missing.
        /// </summary>
        public void SendChatInfo(Network.Messages.GS2U_NoticSys s)
        {
            int mapId = 0;
            int map = mapId;
            if (WorldState.activeScene != null)
            {
                mapId = WorldState.activeScene.mapId;
                // The table stores maps as 1-based indexes while the scene holds the real map id.
                // For example, 6046 - 6045 + 1 = 2. With no active scene both stay 0.
                map = mapId - MapID1 + 1;
            }
            var mainpanel = Singleton<UIManager>.Instance.FindUISceneByType<MainPanel>();
            var chatpanel = !mainpanel ? null : mainpanel.m_chatPanel;
            if (chatpanel != null)
            {
                string content = string.Empty;
                var keys = Database.InterserviceMaze.GetKeys();
                for (int i = 0; i < keys.Count; i++)
                {
                    var data = Database.InterserviceMaze.Get(keys[i]);
                    if (data.map == map && data.type == (int)WorldMapSign.CarClew)
                    {
                        // Each tag holds the z coordinate first, then x, then the real map id.
                        // Matching rows are appended in key order.
                        string str = string.Format("<t={0}>{1},{2},{3}</t>", 107, (float)data.coordinate_z, (float)data.coordinate_x, mapId);
                        content = string.Format("{0}{1}", content, str);
                    }
                }
                // The localized text wraps all the tags. When no row matches, it is formatted with
                // an empty string.
                content = string.Format(Locale.TextManager.GetText_S(Locale.TextDef.CrossSerCapture_GenerateOutputWord), content);
                Network.Messages.GS2U_Chatinfo chat = new Network.Messages.GS2U_Chatinfo();
                chat.m_channel = (int)ChatPanel.ChatChannelType.CrossSerArena;
                chat.m_content = content;
                chatpanel.ShowMessage(chat);
            }
        }
    }
}
