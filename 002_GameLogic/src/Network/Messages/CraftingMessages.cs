/*
 * Holds two messages. The outbound crafting request writes one recipe id. The inbound bag snapshot
 * is built by Create, which makes an empty message and calls Deserialize on the given reader;
 * Deserialize then fills the four lists in a fixed order with the shared ReadIds helper.
 */
using System.Collections.Generic;
using System.IO;

namespace Network.Messages
{
    /// <summary>
    /// Outbound: make the recipe m_tinkerId (an ItemTinker id) from the bag's materials.
    /// </summary>
    public class U2GS_ItemTinker : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_ItemTinker;
        public uint m_tinkerId;

        public U2GS_ItemTinker()
        {
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_ItemTinker;
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            // The recipe id is the only field, so the message body is exactly what Write_UInt32
            // emits.
            MessageSerializer.Write_UInt32(writer, this.m_tinkerId);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The whole bag: the items (m_itemIds with the count of each in m_itemCounts), the equipment
    /// in the bag (m_equipIds) and the equipment worn (m_wornEquipIds).
    /// </summary>
    public class GS2U_BackpackInfo : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_BackpackInfo;
        public List<uint> m_itemIds;
        public List<uint> m_itemCounts;
        public List<uint> m_equipIds;
        public List<uint> m_wornEquipIds;

        public GS2U_BackpackInfo()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_BackpackInfo result = new GS2U_BackpackInfo();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_BackpackInfo;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // The four lists arrive back to back, each with its own count. Item i in m_itemIds
            // pairs with entry i in m_itemCounts only when the server sends both lists at the same
            // length.
            this.m_itemIds = ReadIds(reader);
            this.m_itemCounts = ReadIds(reader);
            this.m_equipIds = ReadIds(reader);
            this.m_wornEquipIds = ReadIds(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }

        static List<uint> ReadIds(BinaryReader reader)
        {
            // Each list starts with a 16-bit count, so a list holds at most 65535 ids. A count of
            // 0 yields an empty list, and a count of 3 reads three UInt32 values.
            ushort count = MessageSerializer.Read_UInt16(reader);
            List<uint> list = new List<uint>(count);
            for (int i = 0; i < count; i++)
            {
                list.Add(MessageSerializer.Read_UInt32(reader));
            }
            return list;
        }
    }
}
