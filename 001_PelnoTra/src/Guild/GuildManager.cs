using Network.Messages;

namespace Guild
{
    /// <summary>
    /// The role's guild: the wine party's state (WineInfo, null until known) and whether the wine
    /// window has just granted a drink (IsUIDrink, used up by the next gather of the wine).
    /// </summary>
    public class GuildManager : Singleton<GuildManager>
    {
        public guild_winebottle_info WineInfo = null;

        public bool IsUIDrink { get; set; }
    }
}
