namespace PelnoTra
{
    /// <summary>
    /// A buff on a character, as the server created it.
    /// </summary>
    public class BuffInfo
    {
        public ulong m_uid;
        public int m_id;
        public uint m_skillID;
        public ushort m_level;
        public uint m_serial;
    }
}
