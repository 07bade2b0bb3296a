using System.Collections.Generic;
using Network.Messages;

namespace PelnoTra
{
    /// <summary>
    /// The buffs on a character, by the uid the server gave each.
    /// </summary>
    public class BuffCache
    {
        private Dictionary<ulong, BuffInfo> m_buffs = new Dictionary<ulong, BuffInfo>();

        /// <summary>
        /// The buff with this uid, or null.
        /// </summary>
        public BuffInfo Find(ulong uid)
        {
            BuffInfo info;
            return m_buffs.TryGetValue(uid, out info) ? info : null;
        }

        /// <summary>
        /// The first buff of this buff id (table id), or null.
        /// </summary>
        public BuffInfo FindBuffByID(int id)
        {
            foreach (BuffInfo info in m_buffs.Values)
            {
                if (info.m_id == id)
                {
                    return info;
                }
            }
            return null;
        }

        public void EnCache(BuffInfo info)
        {
            m_buffs[info.m_uid] = info;
        }

        public void DeCache(GS2U_BuffInfo msg)
        {
            m_buffs.Remove(msg.m_buffUID);
        }

        /// <summary>
        /// The server changed a buff the character has: its id, skill, level and serial.
        /// </summary>
        public void UpdateBuff(GS2U_BuffInfo msg)
        {
            BuffInfo info = Find(msg.m_buffUID);
            if (info != null)
            {
                info.m_id = (int)msg.m_buffID;
                info.m_skillID = msg.m_skillID;
                info.m_level = msg.m_level;
                info.m_serial = msg.m_serial;
            }
        }
    }
}
