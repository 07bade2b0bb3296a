/*
 * Carries friend data. FriendInfo and BlackOrNearbyinfo are list entries that write and read their
 * fields in one matching order. The two GS2U messages read whole lists of them through
 * MessageSerializer, and U2GS_AddFriend writes a single name. Inbound messages come from their
 * static Create, which makes an empty message and runs Deserialize on the reader. Every method
 * returns the bytes it moved as the change in stream position.
 */
using System.Collections.Generic;
using System.IO;

namespace Network.Messages
{
    /// <summary>
    /// One entry of the friend list; m_friendType is a TFriendType.
    /// </summary>
    public class FriendInfo : SerializeAble
    {
        public ulong m_friendID;
        public string m_friendName = string.Empty;
        public byte m_friendType;

        /// <summary>
        /// Writes id, then name, then type. Deserialize must read them in this same order, or each
        /// later field takes the wrong bytes.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_UInt64(writer, this.m_friendID);
            MessageSerializer.Write_String(writer, this.m_friendName);
            MessageSerializer.Write_Byte(writer, this.m_friendType);

            // The size comes from the stream position before and after, so it holds whatever
            // encoding MessageSerializer uses. The stream must report its Position.
            return (int)(writer.BaseStream.Position - totalBytesNum);
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_friendID = MessageSerializer.Read_UInt64(reader);
            this.m_friendName = MessageSerializer.Read_String(reader);
            this.m_friendType = MessageSerializer.Read_Byte(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// A player in the black list or nearby.
    /// </summary>
    public class BlackOrNearbyinfo : SerializeAble
    {
        public ulong m_friendID;
        public string m_friendName = string.Empty;
        public byte m_friendCareer;
        public byte m_friendLevel;
        public byte m_friendVip;

        /// <summary>
        /// Writes id, name, career, level and VIP in that order, which is the order Deserialize
        /// reads them back.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_UInt64(writer, this.m_friendID);
            MessageSerializer.Write_String(writer, this.m_friendName);
            MessageSerializer.Write_Byte(writer, this.m_friendCareer);
            MessageSerializer.Write_Byte(writer, this.m_friendLevel);
            MessageSerializer.Write_Byte(writer, this.m_friendVip);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_friendID = MessageSerializer.Read_UInt64(reader);
            this.m_friendName = MessageSerializer.Read_String(reader);
            this.m_friendCareer = MessageSerializer.Read_Byte(reader);
            this.m_friendLevel = MessageSerializer.Read_Byte(reader);
            this.m_friendVip = MessageSerializer.Read_Byte(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The whole friend list. Scene forwards it to FriendsManager.
    /// </summary>
    public class GS2U_LoadFriendInfoList : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_LoadFriendInfoList;
        /// <summary>
        /// Starts as an empty list so a message not yet read has no null list. Deserialize replaces
        /// it with the list that ReadList_FriendInfo returns.
        /// </summary>
        public List<FriendInfo> m_friendInfoList = new List<FriendInfo>();

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_LoadFriendInfoList result = new GS2U_LoadFriendInfoList();
            // The byte count that Deserialize returns is dropped here; the caller gets only the
            // filled message.
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_LoadFriendInfoList;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_friendInfoList = MessageSerializer.ReadList_FriendInfo(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The players nearby; TeamManager also builds one from the scene.
    /// </summary>
    public class GS2U_LoadNearByFriendInfoList : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_LoadNearByFriendInfoList;
        /// <summary>
        /// Stays empty until Deserialize assigns the list read by ReadList_BlackOrNearbyinfo.
        /// </summary>
        public List<BlackOrNearbyinfo> m_nearbyInfoList = new List<BlackOrNearbyinfo>();

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_LoadNearByFriendInfoList result = new GS2U_LoadNearByFriendInfoList();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_LoadNearByFriendInfoList;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // Each entry is read in the field order set by BlackOrNearbyinfo.Deserialize.
            this.m_nearbyInfoList = MessageSerializer.ReadList_BlackOrNearbyinfo(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Asks to add a player by name to the friend list.
    /// </summary>
    public class U2GS_AddFriend : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_AddFriend;
        public string m_friendName = string.Empty;

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_AddFriend;
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            // The name is the whole body. This message has no Deserialize of its own, so reading
            // it falls back to BaseMessage, which reads nothing and returns 0.
            MessageSerializer.Write_String(writer, this.m_friendName);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }
}
