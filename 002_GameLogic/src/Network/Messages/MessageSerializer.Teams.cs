/*
 * Names readers for seven uses of six element types. The six list readers decode a UInt16 count
 * and then that many elements through ReadList<T>. Read_TeamMemberInfo decodes a single element
 * with no count in front.
 */
using System.Collections.Generic;
using System.IO;

namespace Network.Messages
{
    public static partial class MessageSerializer
    {
        // TeamMessages.cs
        public static TeamMemberInfo Read_TeamMemberInfo(BinaryReader s) { return Read<TeamMemberInfo>(s); }
        /// <summary>
        /// Uses the same element encoding as Read_TeamMemberInfo, so a list of n entries is the
        /// UInt16 count followed by n single-element encodings.
        /// </summary>
        public static List<TeamMemberInfo> ReadList_TeamMemberInfo(BinaryReader s) { return ReadList<TeamMemberInfo>(s); }
        public static List<TeammateLocationInfo> ReadList_TeammateLocationInfo(BinaryReader s) { return ReadList<TeammateLocationInfo>(s); }
        public static List<FightingCapacityInfo> ReadList_FightingCapacityInfo(BinaryReader s) { return ReadList<FightingCapacityInfo>(s); }

        // FriendMessages.cs
        public static List<FriendInfo> ReadList_FriendInfo(BinaryReader s) { return ReadList<FriendInfo>(s); }
        public static List<BlackOrNearbyinfo> ReadList_BlackOrNearbyinfo(BinaryReader s) { return ReadList<BlackOrNearbyinfo>(s); }

        // SettingMessages.cs
        public static List<PlayerSetting> ReadList_PlayerSetting(BinaryReader s) { return ReadList<PlayerSetting>(s); }
    }
}
