namespace Network.Messages
{
    /// <summary>
    /// The guild wine party's state: how many drinks have been taken so far.
    /// </summary>
    public class guild_winebottle_info
    {
        public int m_currentDrinkIndex;
    }
}
