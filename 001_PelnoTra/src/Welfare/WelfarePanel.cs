using Common;
using UnityEngine;

namespace Welfare
{
    /// <summary>
    /// The welfare window: a tab for each page (GrowGift, Lottery: LanternLotteryPanel, LeavedExp).
    /// A tab shows its page and hides the others, so a page builds itself the first time it shows.
    /// The Lottery tab shows only while the lottery is on offer (its daily info is nonzero).
    /// CloseBtn closes the window.
    /// </summary>
    public class WelfarePanel : UIScene
    {
        public const string Path = "UI/Panel/WelfarePanel/WelfarePanel";
        private static readonly string[] s_pages = { "GrowGift", "Lottery", "LeavedExp" };

        public static WelfarePanel Open()
        {
            return Singleton<UIManager>.Instance.OpenScene<WelfarePanel>(Path, true, true, true);
        }

        void Awake()
        {
            for (int i = 0; i < s_pages.Length; i++)
            {
                UIEventListener.Get(transform.Find("Tabs/" + s_pages[i]).gameObject).onClick = OnClickTab;
            }
            UIEventListener.Get(transform.Find("CloseBtn").gameObject).onClick = OnClickClose;
            Singleton<WelfareManager>.Instance.onDailyInfoChanged += OnDailyInfoChanged;
            ShowPage(s_pages[0]);
            OnDailyInfoChanged(WelfareType.HollidyLottery);
        }

        protected override void OnPreDestroy()
        {
            Singleton<WelfareManager>.Instance.onDailyInfoChanged -= OnDailyInfoChanged;
        }

        private void ShowPage(string page)
        {
            for (int i = 0; i < s_pages.Length; i++)
            {
                transform.Find(s_pages[i]).gameObject.SetActive(s_pages[i] == page);
                transform.Find("Tabs/" + s_pages[i]).GetComponent<UIToggle>().SetValue(s_pages[i] == page);
            }
        }

        private void OnDailyInfoChanged(WelfareType type)
        {
            if (type == WelfareType.HollidyLottery)
            {
                transform.Find("Tabs/Lottery").gameObject.SetActive(Singleton<WelfareManager>.Instance.GetDailyInfo(type) != 0);
            }
        }

        private void OnClickTab(GameObject go)
        {
            ShowPage(go.name);
        }

        private void OnClickClose(GameObject go)
        {
            Singleton<UIManager>.Instance.CloseScene(this, true);
        }
    }
}
