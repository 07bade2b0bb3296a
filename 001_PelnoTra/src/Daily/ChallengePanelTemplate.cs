namespace Daily
{
    /// <summary>
    /// Base of an entry of the daily challenge list. An entry sets up its own parts in Awake and
    /// refreshes them in OnEnable, calling these first.
    /// </summary>
    public class ChallengePanelTemplate : UIScene
    {
        protected void Awake()
        {
        }

        protected void OnEnable()
        {
        }
    }
}
