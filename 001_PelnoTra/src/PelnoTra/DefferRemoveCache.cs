using Network.Messages;

namespace PelnoTra
{
    /// <summary>
    /// Disappear messages whose entities are removed once their death effect has played.
    /// </summary>
    public class DefferRemoveCache
    {
        public void EnCache(GS2U_BroadcastDisapear msg)
        {
        }
    }
}
