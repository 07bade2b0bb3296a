/*
 * Carries key/value settings between client and server. GS2U_PlayerSettingData reads in a list of
 * PlayerSetting records, and U2GS_ChangePlayerSetting writes out one pair. Both use a UInt16 key
 * followed by a UInt32 value through MessageSerializer, and each method returns the bytes it moved
 * as a difference of BaseStream.Position.
 */
using System.Collections.Generic;
using System.IO;

namespace Network.Messages
{
    /// <summary>
    /// One server-kept setting (GameSettingData).
    /// </summary>
    public class PlayerSetting : SerializeAble
    {
        /// <summary>
        /// Keys are unsigned 16-bit, so only 0 to 65535 fit. Values are unsigned 32-bit.
        /// </summary>
        public ushort m_key;
        public uint m_value;

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_UInt16(writer, this.m_key);
            MessageSerializer.Write_UInt32(writer, this.m_value);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // Key first, then value, matching Serialize above. If the two orders diverge, the
            // value is read from the key's bytes.
            this.m_key = MessageSerializer.Read_UInt16(reader);
            this.m_value = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The player's server-kept settings; keys not listed keep their values.
    /// </summary>
    public class GS2U_PlayerSettingData : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_PlayerSettingData;
        /// <summary>
        /// Starts empty, so code can iterate it before any data arrives. Deserialize replaces the
        /// list object rather than adding to it, so a reference kept to the old list does not see
        /// new settings.
        /// </summary>
        public List<PlayerSetting> m_settings = new List<PlayerSetting>();

        /// <summary>
        /// Constructs the message, fills it from the reader and drops the byte count Deserialize
        /// returns.
        /// </summary>
        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_PlayerSettingData result = new GS2U_PlayerSettingData();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_PlayerSettingData;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // The whole payload is this one list, and its framing is left to
            // ReadList_PlayerSetting.
            this.m_settings = MessageSerializer.ReadList_PlayerSetting(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Stores one setting on the server.
    /// </summary>
    public class U2GS_ChangePlayerSetting : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_ChangePlayerSetting;
        public ushort m_key;
        public uint m_value;

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_ChangePlayerSetting;
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            // Uses the same key-then-value layout as PlayerSetting.Serialize, so one changed
            // setting goes out in the shape the list entries arrive in.
            MessageSerializer.Write_UInt16(writer, this.m_key);
            MessageSerializer.Write_UInt32(writer, this.m_value);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }
}
