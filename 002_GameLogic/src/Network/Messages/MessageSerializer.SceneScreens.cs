/*
 * Names the list readers for CopyHurtInfo and RankInfo. Each reads a UInt16 count, then decodes
 * that many elements.
 */
using System.Collections.Generic;
using System.IO;

namespace Network.Messages
{
    public static partial class MessageSerializer
    {
        // SceneScreenMessages.cs
        public static List<CopyHurtInfo> ReadList_CopyHurtInfo(BinaryReader s) { return ReadList<CopyHurtInfo>(s); }
        public static List<RankInfo> ReadList_RankInfo(BinaryReader s) { return ReadList<RankInfo>(s); }
    }
}
