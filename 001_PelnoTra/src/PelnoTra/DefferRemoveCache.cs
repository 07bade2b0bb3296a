using System;
using System.Collections.Generic;
using Network.Messages;
using UnityEngine;

namespace PelnoTra
{
    /// <summary>
    /// Disappear messages whose entities are removed once their death effect has played: a message
    /// cached in one frame is handed back from the next frame on.
    /// </summary>
    public class DefferRemoveCache
    {
        private List<KeyValuePair<int, GS2U_BroadcastDisapear>> m_cache = new List<KeyValuePair<int, GS2U_BroadcastDisapear>>();

        public void EnCache(GS2U_BroadcastDisapear msg)
        {
            m_cache.Add(new KeyValuePair<int, GS2U_BroadcastDisapear>(Time.frameCount, msg));
        }

        /// <summary>
        /// Hands each message cached before this frame to handle, in the order cached, and forgets it.
        /// </summary>
        public void Update(Action<GS2U_BroadcastDisapear> handle)
        {
            while (m_cache.Count > 0 && m_cache[0].Key < Time.frameCount)
            {
                GS2U_BroadcastDisapear msg = m_cache[0].Value;
                m_cache.RemoveAt(0);
                handle(msg);
            }
        }
    }
}
