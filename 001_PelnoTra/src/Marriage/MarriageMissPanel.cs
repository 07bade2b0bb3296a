/*
 * Shows the couple event's state in four labels, each filled as-is from a sync message or from a
 * wait time handed in by the caller. Open reuses a panel that is already open, so repeated syncs
 * update one screen. The update methods write to the labels that Awake found by name.
 */
using UnityEngine;

namespace Marriage
{
    /// <summary>
    /// The couple event's screen: its progress and time left, the wait of a collecting, and the
    /// progress change of the last part.
    /// </summary>
    public class MarriageMissPanel : UIScene
    {
        private const string k_path = "UI/Panel/Marriage/MarriageMissPanel";

        private UILabel m_progress;
        private UILabel m_timeLeft;
        private UILabel m_collectTime;
        private UILabel m_delta;

        /// <summary>The open screen, or a new one.</summary>
        public static MarriageMissPanel Open()
        {
            MarriageMissPanel panel = Singleton<Common.UIManager>.Instance.FindUISceneByType<MarriageMissPanel>();
            // A new screen is opened only when none is open, so this method never makes a second
            // copy.
            if (panel == null)
            {
                panel = Singleton<Common.UIManager>.Instance.OpenScene<MarriageMissPanel>(k_path, true, true);
            }
            return panel;
        }

        void Awake()
        {
            m_progress = transform.Find("Progress").GetComponent<UILabel>();
            m_timeLeft = transform.Find("TimeLeft").GetComponent<UILabel>();
            m_collectTime = transform.Find("CollectTime").GetComponent<UILabel>();
            m_delta = transform.Find("Delta").GetComponent<UILabel>();
            UIEventListener.Get(transform.Find("CloseBtn").gameObject).onClick = OnClose;
        }

        public void updateMarriageMissPanel(Network.Messages.GS2U_MarriageFastrackInfo_Sync msg)
        {
            m_progress.text = msg.m_progress.ToString();
            m_timeLeft.text = msg.m_timeLeft.ToString();
        }

        public void updateCollectWaitTime(uint timeWait)
        {
            m_collectTime.text = timeWait.ToString();
        }

        public void MarriageResoult(Network.Messages.GS2U_MarriageFastrackPEnd_Sync msg)
        {
            // A positive change gets a plus sign, e.g. 5 shows as +5; zero or less is shown as the
            // number prints, with no sign added.
            m_delta.text = ((msg.m_progressDelta > 0) ? "+" : string.Empty) + msg.m_progressDelta;
        }

        void OnClose(GameObject go)
        {
            Singleton<Common.UIManager>.Instance.CloseScene(this, true);
        }
    }
}
