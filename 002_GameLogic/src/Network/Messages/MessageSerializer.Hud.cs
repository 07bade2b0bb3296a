/*
 * Reads a list of UInt32 values as a UInt16 count followed by that many four-byte integers, so
 * three values take 2 + 12 = 14 bytes.
 */
using System.Collections.Generic;
using System.IO;

namespace Network.Messages
{
    public static partial class MessageSerializer
    {
        public static List<uint> Read_List_UInt32(BinaryReader s)
        {
            int count = s.ReadUInt16();
            List<uint> result = new List<uint>(count);
            for (int i = 0; i < count; i++)
            {
                result.Add(s.ReadUInt32());
            }
            return result;
        }
    }
}
