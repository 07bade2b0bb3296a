namespace PelnoTra
{
    /// <summary>
    /// One hit of a buff's damage, with the hp percent before and after.
    /// </summary>
    public class BuffHurtData
    {
        public ulong m_buffUID;
        public uint m_buffID;
        public int m_value;
        public int m_hpPerent;
        public int m_hpPerformance;
        public int m_disHpPer;
    }
}
