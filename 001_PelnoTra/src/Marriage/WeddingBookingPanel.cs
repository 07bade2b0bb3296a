/*
 * Lists each wedding time slot with its hours and, when it is booked, the couple's names, all as
 * one multi-line label. Open opens the panel and fills it at once. UpdateUI can run again to
 * rebuild the whole text from the WeddingTime table and MarriageManager's bookings.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace Marriage
{
    /// <summary>
    /// The wedding bookings: a line for every slot of the day (WeddingTime), with the couple that
    /// booked it.
    /// </summary>
    public class WeddingBookingPanel : UIScene
    {
        private const string k_path = "UI/Panel/Marriage/WeddingBookingPanel";

        private UILabel m_list;

        public static WeddingBookingPanel Open()
        {
            WeddingBookingPanel panel = Singleton<Common.UIManager>.Instance.OpenScene<WeddingBookingPanel>(k_path, true, true);
            panel.UpdateUI();
            return panel;
        }

        void Awake()
        {
            m_list = transform.Find("List").GetComponent<UILabel>();
            UIEventListener.Get(transform.Find("CloseBtn").gameObject).onClick = OnClose;
        }

        public void UpdateUI()
        {
            StringBuilder text = new StringBuilder();
            // Each id gives one line, in the order this list gives.
            List<int> ids = Database.WeddingTime.GetKeys(true);
            for (int i = 0; i < ids.Count; i++)
            {
                Database.WeddingTime time = Database.WeddingTime.Get(ids[i]);
                // Minutes are padded to two digits but hours are not, e.g. 9:05-10:30.
                text.AppendFormat("{0}:{1:00}-{2}:{3:00}", time.start_time.hour, time.start_time.minute, time.end_time.hour, time.end_time.minute);
                Network.Messages.EngagementCell cell = Singleton<MarriageManager>.Instance.GetEngagementCellByWeddingTimeId(ids[i]);
                // A slot without a booking shows only its hours.
                if (cell != null)
                {
                    text.Append(" " + cell.m_suitorRoleName + " & " + cell.m_inviteeRoleName);
                }
                // Every line ends with a line break, the last one too.
                text.Append('\n');
            }
            m_list.text = text.ToString();
        }

        void OnClose(GameObject go)
        {
            Singleton<Common.UIManager>.Instance.CloseScene(this, true);
        }
    }
}
