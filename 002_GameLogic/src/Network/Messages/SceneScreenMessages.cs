/*
 * Defines the wire payloads for dungeon damage lines, rank lists, a dungeon invitation answer, a
 * rank refresh request and a pay-promotion query. Each Serialize or Deserialize writes or reads
 * its fields through MessageSerializer in declaration order. Each returns the byte count as the
 * change in BaseStream.Position, so the writing and reading sides must agree field for field. The
 * two SerializeAble records both write and read, while the three U2GS messages only override
 * Serialize. GetId returns the same MessageType as each class's ID constant.
 */
using System.IO;

namespace Network.Messages
{
    /// <summary>
    /// One fighter's damage in a dungeon ("copy"): the role's name and the damage it dealt.
    /// </summary>
    public class CopyHurtInfo : SerializeAble
    {
        /// <summary>
        /// Starts as an empty string, so a freshly built record never hands null to Write_String.
        /// </summary>
        public string m_name = string.Empty;
        public uint m_hurt;

        /// <summary>
        /// The result is the stream position after the last write minus the position before the
        /// first. For example, 100 before and 109 after returns 9. Reading Position needs a
        /// BaseStream that supports it, such as a MemoryStream.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_String(writer, this.m_name);
            MessageSerializer.Write_UInt32(writer, this.m_hurt);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }

        /// <summary>
        /// Reads the name and then the damage, the order Serialize writes them. Reordering one side
        /// alone misreads every later byte.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_name = MessageSerializer.Read_String(reader);
            this.m_hurt = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// One line of a rank list: the role and its value in the ranked quantity (level, force...).
    /// </summary>
    public class RankInfo : SerializeAble
    {
        public ulong m_roleID;
        public string m_name = string.Empty;
        public uint m_value;

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            // The wire order is role id, name, value. Deserialize below must keep the same
            // sequence.
            MessageSerializer.Write_UInt64(writer, this.m_roleID);
            MessageSerializer.Write_String(writer, this.m_name);
            MessageSerializer.Write_UInt32(writer, this.m_value);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_roleID = MessageSerializer.Read_UInt64(reader);
            this.m_name = MessageSerializer.Read_String(reader);
            this.m_value = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The answer to a dungeon invitation: 1 enters, 0 declines.
    /// </summary>
    public class U2GS_InvateEnterCopyMapAck : BaseMessage
    {
        /// <summary>
        /// ID mirrors the literal GetId returns, so the two must be changed together.
        /// </summary>
        public const MessageType ID = MessageType.MSG_U2GS_InvateEnterCopyMapAck;
        public uint m_copyMapID;
        /// <summary>
        /// Any byte value is written as is, and nothing in this class limits it to 0 or 1.
        /// </summary>
        public byte m_result;

        public U2GS_InvateEnterCopyMapAck()
        {
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_InvateEnterCopyMapAck;
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            // The dungeon id goes first, then the result byte. The class overrides only Serialize,
            // so it is send-only.
            MessageSerializer.Write_UInt32(writer, this.m_copyMapID);
            MessageSerializer.Write_Byte(writer, this.m_result);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Asks for the rank list of one type again.
    /// </summary>
    public class U2GS_RequestRank : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_RequestRank;
        public byte m_type;

        public U2GS_RequestRank()
        {
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_RequestRank;
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_Byte(writer, this.m_type);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Asks the server for the pay promotion on offer.
    /// </summary>
    public class U2GS_QueryPushPayData : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_QueryPushPayData;

        public U2GS_QueryPushPayData()
        {
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_QueryPushPayData;
        }

        public override int Serialize(BinaryWriter writer)
        {
            // Writes nothing and reports 0 bytes, so this message has an empty body.
            return 0;
        }
    }
}
