using System.Collections.Generic;
using System.IO;

namespace Network.Messages
{
    public static partial class MessageSerializer
    {
        // MarriageMessages.cs
        public static List<EngagementCell> ReadList_EngagementCell(BinaryReader s) { return ReadList<EngagementCell>(s); }
    }
}
