/*
 * Reads count-prefixed lists of UInt64 values and of BlockStatusChange elements. A UInt64 list of
 * n entries takes 2 + 8n bytes, and each value goes through Read_UInt64.
 */
using System.Collections.Generic;
using System.IO;

namespace Network.Messages
{
    public static partial class MessageSerializer
    {
        // SceneMessages.cs
        public static List<ulong> ReadList_UInt64(BinaryReader s)
        {
            int count = s.ReadUInt16();
            List<ulong> result = new List<ulong>(count);
            for (int i = 0; i < count; i++)
            {
                result.Add(Read_UInt64(s));
            }
            return result;
        }

        public static List<BlockStatusChange> ReadList_BlockStatusChange(BinaryReader s) { return ReadList<BlockStatusChange>(s); }
    }
}
