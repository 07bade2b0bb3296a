/*
 * Reads a list of strings as a UInt16 count followed by that many Read_String entries. Each entry
 * carries its own byte-count prefix, and a count of zero gives an empty list.
 */
using System.Collections.Generic;
using System.IO;

namespace Network.Messages
{
    public static partial class MessageSerializer
    {
        // LoginMessages.cs
        public static List<string> ReadList_String(BinaryReader s)
        {
            int count = s.ReadUInt16();
            List<string> result = new List<string>(count);
            for (int i = 0; i < count; i++)
            {
                result.Add(Read_String(s));
            }
            return result;
        }
    }
}
