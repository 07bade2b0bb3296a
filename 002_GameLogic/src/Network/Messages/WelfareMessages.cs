/*
 * Defines the wire messages for mall purchases and listings, recharge rewards, offline experience,
 * wealth updates and the holiday lottery window. Outbound requests only serialize and inbound
 * answers only deserialize, while MallInfo does both because it is an element of the mall list.
 * Each Serialize or Deserialize walks its fields in declaration order through MessageSerializer.
 * It returns how many bytes it moved, measured from the stream position before and after. Each
 * inbound class also has a static Create that builds an empty instance and fills it from a reader.
 */
using System.Collections.Generic;
using System.IO;

namespace Network.Messages
{
    /// <summary>
    /// Outbound: buy m_itemnum of the mall entry m_db_id (item m_itemid), paid in m_moneytype (a
    /// WealthType). The server checks the price and the balance again.
    /// </summary>
    public class U2GS_ItemBuyRequest2 : BaseMessage
    {
        /// <summary>
        /// ID holds the same type GetId returns and can be used where no instance exists; keep the
        /// two in step, since NetMessageReg.Bind keys its handlers on GetId.
        /// </summary>
        public const MessageType ID = MessageType.MSG_U2GS_ItemBuyRequest2;
        public uint m_db_id;
        public uint m_itemid;
        /// <summary>
        /// Sixteen bits, so a count above 65535 cannot be sent; assigning an int needs a cast that
        /// wraps unchecked (70000 becomes 4464).
        /// </summary>
        public ushort m_itemnum;
        /// <summary>
        /// Signed 8 bits, so a WealthType value must fit in -128..127 to survive the cast.
        /// </summary>
        public sbyte m_moneytype;

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_ItemBuyRequest2;
        }

        public override int Serialize(BinaryWriter writer)
        {
            // Position is read before and after writing, so the writer's stream must support it: a
            // MemoryStream does, a NetworkStream throws NotSupportedException. The difference
            // counts only this message's bytes, whatever came before in the stream.
            long totalBytesNum = writer.BaseStream.Position;

            // This write order is the layout the server parses; reordering, adding or retyping a
            // field changes the layout for both sides.
            MessageSerializer.Write_UInt32(writer, this.m_db_id);
            MessageSerializer.Write_UInt32(writer, this.m_itemid);
            MessageSerializer.Write_UInt16(writer, this.m_itemnum);
            MessageSerializer.Write_SByte(writer, this.m_moneytype);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Outbound: claim the reward m_grade of the recharge event m_type (101: a growth gift row, the
    /// grade being the gift id).
    /// </summary>
    public class U2GS_RechargeGettingEvent : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_RechargeGettingEvent;
        public uint m_type;
        public uint m_grade;

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_RechargeGettingEvent;
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_UInt32(writer, this.m_type);
            MessageSerializer.Write_UInt32(writer, this.m_grade);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Outbound: claim the offline experience; m_getType 0 base, 1 gold, 2 diamond, 3 unbound diamond.
    /// </summary>
    public class U2GS_GetLeavedExp : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_GetLeavedExp;
        /// <summary>
        /// Serialize sends any byte as it stands; nothing here limits it to 0..3.
        /// </summary>
        public byte m_getType;

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_GetLeavedExp;
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_Byte(writer, this.m_getType);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound: the offline time in minutes, the experience of each claim option and the cost of the
    /// paid ones.
    /// </summary>
    public class GS2U_SendLeavedExp : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_SendLeavedExp;
        public uint m_leavedMinutes;
        public ulong m_leavedBaseExp;
        public ulong m_leavedGoldExp;
        public ulong m_leavedDiamondExp;
        public ulong m_leavedUnbindDiamondExp;
        public uint m_offLineGoldCost;
        public uint m_offLineDiamondCost;
        public uint m_offLineUnbindDiamondCost;

        /// <summary>
        /// Builds a blank message and fills it from the reader's current position; the byte count
        /// Deserialize returns is dropped.
        /// </summary>
        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_SendLeavedExp result = new GS2U_SendLeavedExp();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_SendLeavedExp;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // Read in the order the server writes: minutes, the four experience amounts, then the
            // three costs. One field out of place shifts every later one.
            this.m_leavedMinutes = MessageSerializer.Read_UInt32(reader);
            this.m_leavedBaseExp = MessageSerializer.Read_UInt64(reader);
            this.m_leavedGoldExp = MessageSerializer.Read_UInt64(reader);
            this.m_leavedDiamondExp = MessageSerializer.Read_UInt64(reader);
            this.m_leavedUnbindDiamondExp = MessageSerializer.Read_UInt64(reader);
            // The three costs follow the three paid experience amounts in the same order (gold,
            // diamond, unbound diamond); base experience has no cost field.
            this.m_offLineGoldCost = MessageSerializer.Read_UInt32(reader);
            this.m_offLineDiamondCost = MessageSerializer.Read_UInt32(reader);
            this.m_offLineUnbindDiamondCost = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// One mall entry: its id, the item and the count a purchase buys, the menu it is listed under
    /// (a TMallType), its price in diamonds (m_gold) or bind diamonds (m_bind_gold) and the rebate
    /// in percent.
    /// </summary>
    public class MallInfo : SerializeAble
    {
        public uint m_db_id;
        public uint m_itemid;
        public ushort m_buyNumDefalut;
        public int m_mainmenu;
        public int m_gold;
        public int m_bind_gold;
        public int m_rebate;

        /// <summary>
        /// Serialize and Deserialize must list the same fields in the same order and widths so an
        /// entry read back equals the one written; change both together.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_UInt32(writer, this.m_db_id);
            MessageSerializer.Write_UInt32(writer, this.m_itemid);
            MessageSerializer.Write_UInt16(writer, this.m_buyNumDefalut);
            MessageSerializer.Write_Int32(writer, this.m_mainmenu);
            MessageSerializer.Write_Int32(writer, this.m_gold);
            MessageSerializer.Write_Int32(writer, this.m_bind_gold);
            MessageSerializer.Write_Int32(writer, this.m_rebate);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_db_id = MessageSerializer.Read_UInt32(reader);
            this.m_itemid = MessageSerializer.Read_UInt32(reader);
            this.m_buyNumDefalut = MessageSerializer.Read_UInt16(reader);
            this.m_mainmenu = MessageSerializer.Read_Int32(reader);
            this.m_gold = MessageSerializer.Read_Int32(reader);
            this.m_bind_gold = MessageSerializer.Read_Int32(reader);
            this.m_rebate = MessageSerializer.Read_Int32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Outbound: ask for the mall entries of the menu m_mainmenu (a TMallType).
    /// </summary>
    public class U2GS_QueryMallData : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_QueryMallData;
        public int m_mainmenu;

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_QueryMallData;
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            // The menu goes out as a signed 32-bit value, the same width GS2U_MallDataList reads
            // it back with.
            MessageSerializer.Write_Int32(writer, this.m_mainmenu);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound: the answer to U2GS_QueryMallData, the mall entries of the menu m_mainmenu.
    /// </summary>
    public class GS2U_MallDataList : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_MallDataList;
        public int m_mainmenu;
        /// <summary>
        /// Starts as an empty list, so it is not null before Deserialize; Deserialize then swaps in
        /// the list ReadList returns instead of adding to this one.
        /// </summary>
        public List<MallInfo> m_mallInfos = new List<MallInfo>();

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_MallDataList result = new GS2U_MallDataList();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_MallDataList;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // The menu comes ahead of the entries on the wire and lets a handler match the list to
            // the U2GS_QueryMallData it sent.
            this.m_mainmenu = MessageSerializer.Read_Int32(reader);
            this.m_mallInfos = MessageSerializer.ReadList<MallInfo>(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound: the role's diamonds and bind diamonds, sent whenever they change.
    /// </summary>
    public class GS2U_PlayerWealth : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_PlayerWealth;
        public int m_diamond;
        public int m_bindDiamond;

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_PlayerWealth result = new GS2U_PlayerWealth();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_PlayerWealth;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_diamond = MessageSerializer.Read_Int32(reader);
            this.m_bindDiamond = MessageSerializer.Read_Int32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound: the holiday lottery's window, server times (seconds since 1970-01-01 UTC).
    /// </summary>
    public class GS2U_HolidayLotteryTime : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_HolidayLotteryTime;
        /// <summary>
        /// Both are unsigned seconds, while DateTimeOffset.FromUnixTimeSeconds takes a long, so
        /// cast first. The window lasts m_endTime - m_startTime seconds (7200 is two hours);
        /// compare before subtracting, since ulong subtraction wraps when the end precedes the
        /// start.
        /// </summary>
        public ulong m_startTime;
        public ulong m_endTime;

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_HolidayLotteryTime result = new GS2U_HolidayLotteryTime();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_HolidayLotteryTime;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_startTime = MessageSerializer.Read_UInt64(reader);
            this.m_endTime = MessageSerializer.Read_UInt64(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }
}
