namespace Marriage
{
    /// <summary>
    /// The screen of the running wedding: the couple, the flowers and candies given, and the
    /// blessings sent.
    /// </summary>
    public class WeddingPanel : UIScene
    {
        private UILabel m_couple;
        private UILabel m_flowers;
        private UILabel m_candies;
        private UILabel m_barrage;

        void Awake()
        {
            m_couple = transform.Find("Couple").GetComponent<UILabel>();
            m_flowers = transform.Find("Flowers").GetComponent<UILabel>();
            m_candies = transform.Find("Candies").GetComponent<UILabel>();
            m_barrage = transform.Find("Barrage").GetComponent<UILabel>();
        }

        public void UpdateUI()
        {
            MarriageManager manager = Singleton<MarriageManager>.Instance;
            Network.Messages.EngagementCell cell = manager.GetNowEngagementCell();
            m_couple.text = (cell != null) ? (cell.m_suitorRoleName + " & " + cell.m_inviteeRoleName) : string.Empty;
            m_flowers.text = manager.countFlowers.ToString();
            m_candies.text = manager.countCandies.ToString();
        }

        /// <summary>Shows a blessing across the screen.</summary>
        public void ShowBarrage(string belessing)
        {
            m_barrage.text = belessing;
        }
    }
}
