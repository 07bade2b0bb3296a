using Network.Messages;

namespace PelnoTra
{
    /// <summary>
    /// The buffs on a character.
    /// </summary>
    public class BuffCache
    {
        public void EnCache(BuffInfo info)
        {
        }

        public void DeCache(GS2U_BuffInfo msg)
        {
        }

        public void UpdateBuff(GS2U_BuffInfo msg)
        {
        }
    }
}
