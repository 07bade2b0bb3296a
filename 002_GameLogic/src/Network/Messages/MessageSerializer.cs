/*
 * Encodes and decodes the primitive, string, vector and list fields that message classes read and
 * write, on top of BinaryReader and BinaryWriter. Each Read_X is paired with a Write_X that lays
 * out the same bytes in the same order. The generic Read<T> and ReadList<T> hand each element to
 * that element's own Deserialize, and the named ReadList_X wrappers, here and in the other partial
 * files, only fix T for their callers. The class holds no state; the reader's position is the only
 * thing that carries over from one call to the next.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

namespace Network.Messages
{
    /// <summary>
    /// Reads and writes message fields, little endian (as BinaryReader/BinaryWriter do).
    /// Helpers here:
    /// - Read_/Write_ Boolean, Byte, SByte, Int16, UInt16, Int32, UInt32, Int64, UInt64, Single,
    ///   Double: the value at its natural width (a bool is one byte).
    /// - Read_/Write_ String: UInt16 byte count, then the UTF-8 bytes.
    /// - Read_/Write_ Vector2, Vector3, Vector4, Quaternion: x, y(, z(, w)) as Single.
    /// - ReadList&lt;T&gt;/WriteList&lt;T&gt; for any SerializeAble element: UInt16 count, then the
    ///   elements; Read&lt;T&gt; reads one element. ReadList_X and Read_X are the names the message
    ///   files call: ExMessage's are below; add others the same way in a partial file of your own
    ///   (e.g. MessageSerializer.Teams.cs).
    /// A read past the end of the data throws EndOfStreamException.
    /// </summary>
    public static partial class MessageSerializer
    {
        /// <summary>
        /// These thin wrappers let every field read be spelled MessageSerializer.Read_X(reader),
        /// while BinaryReader does the little-endian decoding.
        /// </summary>
        public static bool Read_Boolean(BinaryReader s) { return s.ReadBoolean(); }
        public static byte Read_Byte(BinaryReader s) { return s.ReadByte(); }
        public static sbyte Read_SByte(BinaryReader s) { return s.ReadSByte(); }
        public static short Read_Int16(BinaryReader s) { return s.ReadInt16(); }
        public static ushort Read_UInt16(BinaryReader s) { return s.ReadUInt16(); }
        public static int Read_Int32(BinaryReader s) { return s.ReadInt32(); }
        public static uint Read_UInt32(BinaryReader s) { return s.ReadUInt32(); }
        public static long Read_Int64(BinaryReader s) { return s.ReadInt64(); }
        public static ulong Read_UInt64(BinaryReader s) { return s.ReadUInt64(); }
        public static float Read_Single(BinaryReader s) { return s.ReadSingle(); }
        public static double Read_Double(BinaryReader s) { return s.ReadDouble(); }

        public static string Read_String(BinaryReader s)
        {
            // The length is a UInt16, so it counts at most 65535 UTF-8 bytes, and it counts bytes,
            // not characters.
            int count = s.ReadUInt16();
            byte[] bytes = s.ReadBytes(count);
            // BinaryReader.ReadBytes returns a shorter array at end of stream instead of throwing,
            // so this check turns a cut-off string into an exception. For example, with a count of
            // 5 and 3 bytes left, bytes.Length is 3 and the call throws.
            if (bytes.Length < count)
            {
                throw new EndOfStreamException();
            }
            // A count of 0 reads no bytes and yields an empty string, not null.
            return Encoding.UTF8.GetString(bytes);
        }

        public static Vector2 Read_Vector2(BinaryReader s)
        {
            // C# evaluates arguments left to right, so the first ReadSingle becomes x and the
            // second becomes y, matching the order Write_Vector2 uses.
            return new Vector2(s.ReadSingle(), s.ReadSingle());
        }

        public static Vector3 Read_Vector3(BinaryReader s)
        {
            return new Vector3(s.ReadSingle(), s.ReadSingle(), s.ReadSingle());
        }

        public static Vector4 Read_Vector4(BinaryReader s)
        {
            return new Vector4(s.ReadSingle(), s.ReadSingle(), s.ReadSingle(), s.ReadSingle());
        }

        public static Quaternion Read_Quaternion(BinaryReader s)
        {
            // Quaternion's constructor takes x, y, z and w in that order, so w is the last of the
            // four Singles on the wire.
            return new Quaternion(s.ReadSingle(), s.ReadSingle(), s.ReadSingle(), s.ReadSingle());
        }

        /// <summary>
        /// A bool is written as one byte, 1 or 0. ReadBoolean on the reading side treats any
        /// nonzero byte as true.
        /// </summary>
        public static void Write_Boolean(BinaryWriter w, bool v) { w.Write(v); }
        public static void Write_Byte(BinaryWriter w, byte v) { w.Write(v); }
        public static void Write_SByte(BinaryWriter w, sbyte v) { w.Write(v); }
        public static void Write_Int16(BinaryWriter w, short v) { w.Write(v); }
        public static void Write_UInt16(BinaryWriter w, ushort v) { w.Write(v); }
        public static void Write_Int32(BinaryWriter w, int v) { w.Write(v); }
        public static void Write_UInt32(BinaryWriter w, uint v) { w.Write(v); }
        public static void Write_Int64(BinaryWriter w, long v) { w.Write(v); }
        public static void Write_UInt64(BinaryWriter w, ulong v) { w.Write(v); }
        public static void Write_Single(BinaryWriter w, float v) { w.Write(v); }
        public static void Write_Double(BinaryWriter w, double v) { w.Write(v); }

        public static void Write_String(BinaryWriter w, string v)
        {
            // The UInt16 prefix is written by hand rather than through BinaryWriter.Write(string),
            // whose own prefix is a variable-length 7-bit integer that Read_String does not
            // decode.
            byte[] bytes = Encoding.UTF8.GetBytes(v);
            w.Write((ushort)bytes.Length);
            // Write(byte[]) adds no prefix of its own, so the stream holds exactly the count
            // written above followed by the bytes.
            w.Write(bytes);
        }

        public static void Write_Vector2(BinaryWriter w, Vector2 v)
        {
            w.Write(v.x);
            w.Write(v.y);
        }

        public static void Write_Vector3(BinaryWriter w, Vector3 v)
        {
            w.Write(v.x);
            w.Write(v.y);
            w.Write(v.z);
        }

        public static void Write_Vector4(BinaryWriter w, Vector4 v)
        {
            w.Write(v.x);
            w.Write(v.y);
            w.Write(v.z);
            w.Write(v.w);
        }

        public static void Write_Quaternion(BinaryWriter w, Quaternion v)
        {
            // Uses the same x, y, z, w order that Read_Quaternion reads, with w written last.
            w.Write(v.x);
            w.Write(v.y);
            w.Write(v.z);
            w.Write(v.w);
        }

        public static T Read<T>(BinaryReader s) where T : SerializeAble, new()
        {
            // T needs a public parameterless constructor and a Deserialize override. The byte
            // count that Deserialize returns is dropped here.
            T result = new T();
            result.Deserialize(s);
            return result;
        }

        public static List<T> ReadList<T>(BinaryReader s) where T : SerializeAble, new()
        {
            // The count is an unsigned 16-bit value, so the capacity is at most 65535 and never
            // negative. A count of 0 returns an empty list.
            int count = s.ReadUInt16();
            List<T> result = new List<T>(count);
            for (int i = 0; i < count; i++)
            {
                // Elements are decoded back to back from the same reader, so each one starts where
                // the previous Deserialize stopped.
                result.Add(Read<T>(s));
            }
            return result;
        }

        // ExMessage.cs
        public static List<AttachBattle> ReadList_AttachBattle(BinaryReader s) { return ReadList<AttachBattle>(s); }
        public static List<InterLine> ReadList_InterLine(BinaryReader s) { return ReadList<InterLine>(s); }
        public static List<CrosInterRanks> ReadList_CrosInterRanks(BinaryReader s) { return ReadList<CrosInterRanks>(s); }
        public static List<HolidayLottery> ReadList_HolidayLottery(BinaryReader s) { return ReadList<HolidayLottery>(s); }
        public static List<ArenaRole> ReadList_ArenaRole(BinaryReader s) { return ReadList<ArenaRole>(s); }
        public static List<LadderTargetInfo> ReadList_LadderTargetInfo(BinaryReader s) { return ReadList<LadderTargetInfo>(s); }
        public static List<KingRole> ReadList_KingRole(BinaryReader s) { return ReadList<KingRole>(s); }
        public static List<LadderLS> ReadList_LadderLS(BinaryReader s) { return ReadList<LadderLS>(s); }
        public static List<LadderMatchInfo> ReadList_LadderMatchInfo(BinaryReader s) { return ReadList<LadderMatchInfo>(s); }
        /// <summary>
        /// Reads one SelfBattleInfo with no count prefix, unlike the ReadList_ wrappers above it.
        /// </summary>
        public static SelfBattleInfo Read_SelfBattleInfo(BinaryReader s) { return Read<SelfBattleInfo>(s); }
    }
}
