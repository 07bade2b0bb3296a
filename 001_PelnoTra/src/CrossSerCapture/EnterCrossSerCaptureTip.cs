/*
 * Asks the player whether to enter the capture map, with a 30-second countdown. Confirming sends
 * U2GS_InterIsEnter with flag 0 only after the daily resource check for MapID1 calls back.
 * Cancelling sends flag 1 at once. When the countdown runs out, the panel confirms on the player's
 * behalf.
 */
using Common;
using UnityEngine;

namespace CrossSerCapture
{
    public class EnterCrossSerCaptureTip : UIScene
    {
        private UILabel m_cd;
        /// <summary>
        /// Deadline in whole seconds of Time.unscaledTime, 30 seconds after Awake.
        /// </summary>
        private int m_endTime;

        public static EnterCrossSerCaptureTip Open()
        {       
			EnterCrossSerCaptureTip panel = Singleton<UIManager>.Instance.FindUISceneByType<EnterCrossSerCaptureTip>();
			if (panel == null)
			{
				panel = Singleton<UIManager>.Instance.OpenScene<EnterCrossSerCaptureTip>("UI/Panel/CrossSerCapture/EnterCrossSerCaptureTip", true, true, true);
			}
			else
			{
                panel.gameObject.SetActive(true);
			}
            return panel;
        }

        void Awake()
        {
            UIEventListener.Get(transform.Find("Anchor/Offset/ButtonConfirm").gameObject).onClick = OnComfirm;
            UIEventListener.Get(transform.Find("Anchor/Offset/ButtonCancel").gameObject).onClick = OnCancel;
            m_cd = transform.Find("Anchor/Offset/CD").GetComponent<UILabel>();
            InvokeRepeating("CountDown", 0.0f, 1.0f);
            m_endTime = (int)Time.unscaledTime + 30;
        }

        protected override void OnPreDestroy()
        {
            if (IsInvoking("CountDown"))
            {
                CancelInvoke("CountDown");
            }
        }

        /// <summary>
        /// The panel closes straight away, but the entry message waits for the resource check's
        /// callback.
        /// </summary>
        void OnComfirm(GameObject go)
        {
            Singleton<Daily.DailyManager>.Instance.NeedUpdateResource(CrossSerCapInfoPanel.MapID1,
                () =>
                {
                    var m = new Network.Messages.U2GS_InterIsEnter();
                    m.m_flag = 0;
                    Network.Networker.Instance.SendMessage(m);
                }
            );
            Singleton<UIManager>.Instance.CloseScene(this, true);
        }

        /// <summary>
        /// The refusal needs no resource check, so it is sent immediately.
        /// </summary>
        private void OnCancel(GameObject go)
        {
            var m = new Network.Messages.U2GS_InterIsEnter();
            m.m_flag = 1;
            Network.Networker.Instance.SendMessage(m);
            Singleton<UIManager>.Instance.CloseScene(this, true);
        }

        private void CountDown()
        {
            int t = m_endTime - (int)Time.unscaledTime;
            // The IsInvoking check makes the automatic confirm happen only once, because the timer
            // is cancelled in the same step.
            if (t <= 0 && IsInvoking("CountDown"))
            {
                OnComfirm(null);
                CancelInvoke("CountDown");
            }
            m_cd.text = t.ToString();
        }
    }
}
