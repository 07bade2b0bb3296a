/*
 * Defines the login exchange with the game server. U2GS_Login writes the account name out.
 * GS2U_LoginAck and GS2U_Error are rebuilt from incoming bytes by their static Create, which makes
 * an empty instance and calls Deserialize. Each body reads or writes its fields through
 * MessageSerializer in declaration order and returns the number of bytes it moved.
 */
using System.Collections.Generic;
using System.IO;

namespace Network.Messages
{
    /// <summary>
    /// Outbound login with the account name.
    /// </summary>
    public class U2GS_Login : BaseMessage
    {
        /// <summary>
        /// GetId returns this same value, so change both together or a message will report a type
        /// other than its constant.
        /// </summary>
        public const MessageType ID = MessageType.MSG_U2GS_Login;
        public string m_account = string.Empty;

        public U2GS_Login()
        {
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_Login;
        }

        public override int Serialize(BinaryWriter writer)
        {
            // The start position is recorded so the return value counts only this body's bytes;
            // writing from position 100 to 112 returns 12.
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_String(writer, this.m_account);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The server's answer to the login: the account's role and where it enters the world.
    /// </summary>
    public class GS2U_LoginAck : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_LoginAck;
        public ulong m_roleID;
        public ulong m_code;
        public string m_name = string.Empty;
        public byte m_career;
        public ushort m_level;
        public uint m_mapId;
        public float m_x;
        public float m_y;

        public GS2U_LoginAck()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_LoginAck result = new GS2U_LoginAck();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_LoginAck;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // Fields are read strictly in wire order, and a reordered or extra read shifts every
            // later field.
            this.m_roleID = MessageSerializer.Read_UInt64(reader);
            this.m_code = MessageSerializer.Read_UInt64(reader);
            this.m_name = MessageSerializer.Read_String(reader);
            this.m_career = MessageSerializer.Read_Byte(reader);
            this.m_level = MessageSerializer.Read_UInt16(reader);
            this.m_mapId = MessageSerializer.Read_UInt32(reader);
            this.m_x = MessageSerializer.Read_Single(reader);
            this.m_y = MessageSerializer.Read_Single(reader);

            // The difference is cast to int and is the number of bytes this body consumed.
            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// A result code from the server with the arguments its text takes, as strings in the order of
    /// the text's placeholders.
    /// </summary>
    public class GS2U_Error : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_Error;
        public int m_errorCode;
        /// <summary>
        /// Starts as an empty list so an unfilled message never holds null; Deserialize assigns the
        /// list the serializer returns rather than adding to this one.
        /// </summary>
        public List<string> m_params = new List<string>();

        public GS2U_Error()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_Error result = new GS2U_Error();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_Error;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_errorCode = MessageSerializer.Read_Int32(reader);
            this.m_params = MessageSerializer.ReadList_String(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }
}
