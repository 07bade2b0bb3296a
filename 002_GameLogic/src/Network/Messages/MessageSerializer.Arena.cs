/*
 * Gives four element types named list readers. Each one calls ReadList<T>, which reads a UInt16
 * count and then decodes that many elements, each through its own Deserialize.
 */
using System.Collections.Generic;
using System.IO;

namespace Network.Messages
{
    public static partial class MessageSerializer
    {
        // ArenaMessages.cs
        public static List<ArenaTeamMemberInfo> ReadList_ArenaTeamMemberInfo(BinaryReader s) { return ReadList<ArenaTeamMemberInfo>(s); }
        public static List<ArenaBattleRole> ReadList_ArenaBattleRole(BinaryReader s) { return ReadList<ArenaBattleRole>(s); }
        public static List<CrosArenaBattleRank> ReadList_CrosArenaBattleRank(BinaryReader s) { return ReadList<CrosArenaBattleRank>(s); }
        public static List<CrosArenaBattleHighRank> ReadList_CrosArenaBattleHighRank(BinaryReader s) { return ReadList<CrosArenaBattleHighRank>(s); }
    }
}
