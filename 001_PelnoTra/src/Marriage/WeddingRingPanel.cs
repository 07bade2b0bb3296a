/*
 * Shows the marriage's state from MarriageManager: the partner, the ring's level and experience,
 * the wedding day and the teleport cooldown. Open opens the screen and fills it at once. UpdateUI
 * reads the manager again on each call, so it can refresh an open screen after the manager's
 * values change. Awake finds the labels by name.
 */
using System;
using UnityEngine;

namespace Marriage
{
    /// <summary>
    /// The marriage screen: the partner, the wedding ring's level and experience, the wedding day and
    /// the teleport cooldown, from MarriageManager.
    /// </summary>
    public class WeddingRingPanel : UIScene
    {
        private const string k_path = "UI/Panel/Marriage/WeddingRingPanel";

        private UILabel m_partner;
        private UILabel m_ringLv;
        private UILabel m_ringExp;
        private UILabel m_weddingDay;
        private UILabel m_teleportCD;

        public static WeddingRingPanel Open()
        {
            WeddingRingPanel panel = Singleton<Common.UIManager>.Instance.OpenScene<WeddingRingPanel>(k_path, true, true);
            panel.UpdateUI();
            return panel;
        }

        void Awake()
        {
            m_partner = transform.Find("Partner").GetComponent<UILabel>();
            m_ringLv = transform.Find("RingLv").GetComponent<UILabel>();
            m_ringExp = transform.Find("RingExp").GetComponent<UILabel>();
            m_weddingDay = transform.Find("WeddingDay").GetComponent<UILabel>();
            m_teleportCD = transform.Find("TeleportCD").GetComponent<UILabel>();
            UIEventListener.Get(transform.Find("CloseBtn").gameObject).onClick = OnClose;
        }

        public void UpdateUI()
        {
            MarriageManager manager = Singleton<MarriageManager>.Instance;
            // All five labels are rewritten on each call, so no value from an earlier state stays
            // on screen.
            m_partner.text = manager.partnerRoleName;
            m_ringLv.text = manager.weddingRingLv.ToString();
            m_ringExp.text = manager.weddingRingExp.ToString();
            // The wedding day is in seconds since 1970, as the game's clock.
            m_weddingDay.text = (manager.weddingDay > 0) ? DateTimeOffset.FromUnixTimeSeconds((long) manager.weddingDay).ToString("yyyy-MM-dd") : string.Empty;
            // Unlike the wedding day, the cooldown is shown as its plain number, with no time
            // formatting.
            m_teleportCD.text = manager.teleportationCD.ToString();
        }

        void OnClose(GameObject go)
        {
            Singleton<Common.UIManager>.Instance.CloseScene(this, true);
        }
    }
}
