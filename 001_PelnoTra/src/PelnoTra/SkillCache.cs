using System.Collections.Generic;

namespace PelnoTra
{
    /// <summary>
    /// The local player's skills that are being cast right now (channelled or with a cast time),
    /// from the request until the server's answer.
    /// </summary>
    public partial class SkillCache
    {
        private HashSet<uint> m_playing = new HashSet<uint>();

        public bool IsSkillPlay(uint skillId)
        {
            return m_playing.Contains(skillId);
        }

        /// <summary>
        /// Forgets the skills being cast (the map changes).
        /// </summary>
        public void MarkToClear()
        {
            m_playing.Clear();
        }

        public void MarkPlay(uint skillId, bool playing)
        {
            if (playing)
            {
                m_playing.Add(skillId);
            }
            else
            {
                m_playing.Remove(skillId);
            }
        }
    }
}
