/*
 * Turns message payloads into binary and back. Each BaseMessage subclass pairs a MessageType
 * constant with one direction of encoding. Each SerializeAble subclass is a record that can be
 * both written and read, and it appears as a list element or a nested field of a message. Inbound
 * types are built through a static Create, which constructs the object and runs Deserialize on the
 * given BinaryReader; outbound types override only Serialize. All field I/O goes through
 * MessageSerializer, one call per field in declaration order, so that order is the wire layout and
 * must match the peer exactly.
 */
using System.Collections.Generic;
using System.IO;
using Codec;
using UnityEngine;

namespace Network.Messages
{
    /// <summary>
    /// Record carried as an element of the list in GS2U_AttachBattleList; it can be both written
    /// and read, so the field order in Serialize and Deserialize must stay identical.
    /// </summary>
    public class AttachBattle : SerializeAble
    {
        public ulong m_id;
        /// <summary>
        /// Strings start as string.Empty so that Serialize on a freshly built record never hands
        /// MessageSerializer.Write_String a null unless a caller assigns one.
        /// </summary>
        public string m_name = string.Empty;
        public string m_servername = string.Empty;
        public ulong m_force;
        public ulong m_hurt;
        public uint m_record;

        public AttachBattle()
        {

        }

        /// <summary>
        /// Writes the six fields in a fixed order: id, name, server name, force, hurt, record.
        /// Inserting, removing or reordering a call changes the layout and shifts every later field
        /// for the reader on the other side.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            // The start position is captured so the byte count can be returned as a difference.
            // Reading Position needs a seekable stream; a non-seekable BaseStream throws
            // NotSupportedException here.
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_UInt64(writer, this.m_id);
            MessageSerializer.Write_String(writer, this.m_name);
            MessageSerializer.Write_String(writer, this.m_servername);
            MessageSerializer.Write_UInt64(writer, this.m_force);
            MessageSerializer.Write_UInt64(writer, this.m_hurt);
            MessageSerializer.Write_UInt32(writer, this.m_record);

            // Returns how many bytes this record added. For example, if the stream was at 100
            // before and is at 142 after, the result is 42. The long difference is narrowed to
            // int.
            return (int)(writer.BaseStream.Position - totalBytesNum);
        }

        /// <summary>
        /// Mirror of Serialize. It must consume the fields in the same order and with the same
        /// widths, otherwise every following field and list element is read from the wrong offset.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_id = MessageSerializer.Read_UInt64(reader);
            this.m_name = MessageSerializer.Read_String(reader);
            this.m_servername = MessageSerializer.Read_String(reader);
            this.m_force = MessageSerializer.Read_UInt64(reader);
            this.m_hurt = MessageSerializer.Read_UInt64(reader);
            this.m_record = MessageSerializer.Read_UInt32(reader);

            // The count covers only this record's bytes, measured from where the reader stood on
            // entry, not from the start of the enclosing message.
            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound message whose whole payload is a list of AttachBattle records. It overrides only
    /// Deserialize, so it is only ever read, never written, by this code.
    /// </summary>
    public class GS2U_AttachBattleList : BaseMessage
    {
        /// <summary>
        /// ID and GetId name the same enum member. Keep the two in step when changing the message
        /// type, or code that uses one will disagree with code that uses the other.
        /// </summary>
        public const MessageType ID = MessageType.MSG_GS2U_AttachBattleList;
        /// <summary>
        /// Left null until Deserialize runs. After that its contents are whatever
        /// MessageSerializer.ReadList_AttachBattle returns.
        /// </summary>
        public List<AttachBattle> m_bList; 

        public GS2U_AttachBattleList() 
        {
        }

        /// <summary>
        /// Factory that returns a fully read message typed as BaseMessage. The byte count from
        /// Deserialize is discarded, so the caller must track stream position itself if it needs to
        /// know how much was read.
        /// </summary>
        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_AttachBattleList result = new GS2U_AttachBattleList();
            // Reading starts at the reader's current position, so the caller must have already
            // moved past anything that precedes this payload.
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_AttachBattleList;
        }

        /// <summary>
        /// The list is the only field, so the returned count is exactly the size of the list
        /// encoding as consumed by ReadList_AttachBattle.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_bList = MessageSerializer.ReadList_AttachBattle(reader);


            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound message carrying an id followed by a name. It is read only, through Create.
    /// </summary>
    public class GS2U_InviteAttachBattle : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_InviteAttachBattle;
        public ulong m_id;
        public string m_name = string.Empty;

        public GS2U_InviteAttachBattle() 
        {
        }

        /// <summary>
        /// Same factory pattern as the other inbound messages: construct, fill from the stream,
        /// return as BaseMessage.
        /// </summary>
        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_InviteAttachBattle result = new GS2U_InviteAttachBattle();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_InviteAttachBattle;
        }

        /// <summary>
        /// Reads the 64-bit id before the string. Swapping the two calls would misread both fields.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_id = MessageSerializer.Read_UInt64(reader);
            this.m_name = MessageSerializer.Read_String(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Outbound message carrying a single byte, m_flag. It overrides only Serialize and has no
    /// Create factory, so this code never builds it from a stream.
    /// </summary>
    public class U2GS_InviteAttachBattleAck : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_InviteAttachBattleAck;
        public byte m_flag;

        public U2GS_InviteAttachBattleAck()
        {
        }


        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_InviteAttachBattleAck;
        }

        /// <summary>
        /// Writes just m_flag. The value is sent as given; this code places no limit on which byte
        /// values are allowed.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            // The return value equals whatever width Write_Byte produces, because this is the only
            // write.
            MessageSerializer.Write_Byte(writer, this.m_flag);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound message with no payload fields. Its meaning is carried entirely by its MessageType.
    /// </summary>
    public class GS2U_NoticCd : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_NoticCd;


        public GS2U_NoticCd() 
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_NoticCd result = new GS2U_NoticCd();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_NoticCd;
        }

        /// <summary>
        /// Reads nothing, so the position does not move and the method returns 0.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;


            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound message carrying one unsigned 32-bit value, m_time.
    /// </summary>
    public class GS2U_NoticSys : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_NoticSys;
        public uint m_time;

        public GS2U_NoticSys() 
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_NoticSys result = new GS2U_NoticSys();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_NoticSys;
        }

        /// <summary>
        /// The single Read_UInt32 means the returned count is just the width of that field as
        /// MessageSerializer encodes it.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_time = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Outbound message with no fields. Sending it conveys only its MessageType.
    /// </summary>
    public class U2GS_InterJoin : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_InterJoin;

        public U2GS_InterJoin()
        {
        }


        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_InterJoin;
        }

        /// <summary>
        /// Writes nothing and returns 0. Any payload bytes a caller expects must come from code
        /// outside this method.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;


            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound message with no payload fields, built through Create like the other inbound types.
    /// </summary>
    public class GS2U_OpenInterAc : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_OpenInterAc;


        public GS2U_OpenInterAc() 
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_OpenInterAc result = new GS2U_OpenInterAc();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_OpenInterAc;
        }

        /// <summary>
        /// Consumes no bytes and returns 0. The reader is left exactly where Create received it.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;


            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Outbound message with one byte, m_flag, written by Serialize.
    /// </summary>
    public class U2GS_InterIsEnter : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_InterIsEnter;
        public byte m_flag;

        public U2GS_InterIsEnter()
        {
        }


        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_InterIsEnter;
        }

        /// <summary>
        /// Same shape as U2GS_InviteAttachBattleAck.Serialize: a single Write_Byte, with the count
        /// taken from the stream positions.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_Byte(writer, this.m_flag);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound message with two 32-bit values followed by eight 16-bit counters. The counters are
    /// read in the fixed order wbox, wmbox, bbox, bmbox, lbox, lmbox, sbox, smbox.
    /// </summary>
    public class GS2U_InterPlayerIncome : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_InterPlayerIncome;
        public uint m_cd;
        public uint m_exp;
        public ushort m_wbox;
        public ushort m_wmbox;
        public ushort m_bbox;
        public ushort m_bmbox;
        public ushort m_lbox;
        public ushort m_lmbox;
        public ushort m_sbox;
        public ushort m_smbox;

        public GS2U_InterPlayerIncome() 
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_InterPlayerIncome result = new GS2U_InterPlayerIncome();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_InterPlayerIncome;
        }

        /// <summary>
        /// Ten reads in a fixed order. If the sender adds or reorders a counter, every later field
        /// here shifts and takes a neighbour's value.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // m_cd and m_exp are read as 32-bit values before any of the 16-bit counters, so this
            // code expects both of them first in the payload.
            this.m_cd = MessageSerializer.Read_UInt32(reader);
            this.m_exp = MessageSerializer.Read_UInt32(reader);
            this.m_wbox = MessageSerializer.Read_UInt16(reader);
            this.m_wmbox = MessageSerializer.Read_UInt16(reader);
            this.m_bbox = MessageSerializer.Read_UInt16(reader);
            this.m_bmbox = MessageSerializer.Read_UInt16(reader);
            this.m_lbox = MessageSerializer.Read_UInt16(reader);
            this.m_lmbox = MessageSerializer.Read_UInt16(reader);
            this.m_sbox = MessageSerializer.Read_UInt16(reader);
            this.m_smbox = MessageSerializer.Read_UInt16(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Record that is both written and read. It is used as an element of the list in
    /// GS2U_InterLineRank.
    /// </summary>
    public class InterLine : SerializeAble
    {
        public string m_sname = string.Empty;
        public string m_name = string.Empty;
        public ushort m_killnum;
        public ushort m_deadnum;
        public ushort m_boxnum;

        public InterLine()
        {

        }

        /// <summary>
        /// Writes two strings, then three 16-bit counts. Strings come first, so the offsets of the
        /// counts depend on the encoded string lengths.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_String(writer, this.m_sname);
            MessageSerializer.Write_String(writer, this.m_name);
            MessageSerializer.Write_UInt16(writer, this.m_killnum);
            MessageSerializer.Write_UInt16(writer, this.m_deadnum);
            MessageSerializer.Write_UInt16(writer, this.m_boxnum);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }

        /// <summary>
        /// Reads in the same order as Serialize. The 16-bit counts follow the two strings, so where
        /// they start depends on how long those strings were.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_sname = MessageSerializer.Read_String(reader);
            this.m_name = MessageSerializer.Read_String(reader);
            this.m_killnum = MessageSerializer.Read_UInt16(reader);
            this.m_deadnum = MessageSerializer.Read_UInt16(reader);
            this.m_boxnum = MessageSerializer.Read_UInt16(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound message whose payload is a list of InterLine records.
    /// </summary>
    public class GS2U_InterLineRank : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_InterLineRank;
        public List<InterLine> m_ranks; 

        public GS2U_InterLineRank() 
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_InterLineRank result = new GS2U_InterLineRank();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_InterLineRank;
        }

        /// <summary>
        /// m_ranks is replaced, not appended to, each time Deserialize runs.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_ranks = MessageSerializer.ReadList_InterLine(reader);


            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Outbound message with no fields. Sending it carries only its MessageType.
    /// </summary>
    public class U2GS_RequestLineRank : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_RequestLineRank;

        public U2GS_RequestLineRank()
        {
        }


        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_RequestLineRank;
        }

        /// <summary>
        /// Produces zero payload bytes and returns 0.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;


            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Record with a byte, two strings, a second byte and a 32-bit value, in that order. It is both
    /// written and read, and it serves as the element type of GS2U_CrosInterRanks.m_ranks.
    /// </summary>
    public class CrosInterRanks : SerializeAble
    {
        public byte m_rankID;
        public string m_name = string.Empty;
        public string m_servername = string.Empty;
        public byte m_carrer;
        public uint m_record;

        public CrosInterRanks()
        {

        }

        /// <summary>
        /// m_rankID is a single byte, so only values 0 to 255 can be sent. m_carrer is also a
        /// single byte, and it is written after both strings.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_Byte(writer, this.m_rankID);
            MessageSerializer.Write_String(writer, this.m_name);
            MessageSerializer.Write_String(writer, this.m_servername);
            MessageSerializer.Write_Byte(writer, this.m_carrer);
            MessageSerializer.Write_UInt32(writer, this.m_record);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }

        /// <summary>
        /// Reads back m_rankID, m_name, m_servername, m_carrer and m_record in that order.
        /// m_carrer's position in the stream therefore depends on the lengths of the two strings
        /// before it.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_rankID = MessageSerializer.Read_Byte(reader);
            this.m_name = MessageSerializer.Read_String(reader);
            this.m_servername = MessageSerializer.Read_String(reader);
            this.m_carrer = MessageSerializer.Read_Byte(reader);
            this.m_record = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound message whose payload is a list of CrosInterRanks records, read through
    /// ReadList_CrosInterRanks.
    /// </summary>
    public class GS2U_CrosInterRanks : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_CrosInterRanks;
        public List<CrosInterRanks> m_ranks; 

        public GS2U_CrosInterRanks() 
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_CrosInterRanks result = new GS2U_CrosInterRanks();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_CrosInterRanks;
        }

        /// <summary>
        /// The only field is the list, so the returned count equals the bytes consumed by
        /// ReadList_CrosInterRanks.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_ranks = MessageSerializer.ReadList_CrosInterRanks(reader);


            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Outbound message with no fields. Sending it carries only its MessageType.
    /// </summary>
    public class U2GS_RequestCrosInterRanks : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_RequestCrosInterRanks;

        public U2GS_RequestCrosInterRanks()
        {
        }


        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_RequestCrosInterRanks;
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;


            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Outbound message carrying one unsigned 32-bit index.
    /// </summary>
    public class U2GS_HolidayLottery : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_HolidayLottery;
        public uint m_index;

        public U2GS_HolidayLottery()
        {
        }


        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_HolidayLottery;
        }

        /// <summary>
        /// Writes m_index as the whole payload. The index is not range-checked here.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_UInt32(writer, this.m_index);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Record with an item id, a 16-bit count and two single-byte fields. It is the element type of
    /// GS2U_HolidayLotteryList.m_hlist.
    /// </summary>
    public class HolidayLottery : SerializeAble
    {
        public uint m_itemID;
        public ushort m_itemNum;
        public byte m_qualty;
        public byte m_isBind;

        public HolidayLottery()
        {

        }

        /// <summary>
        /// m_itemNum is 16 bits wide, so counts above 65535 cannot be represented. m_qualty and
        /// m_isBind each travel as one byte.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_UInt32(writer, this.m_itemID);
            MessageSerializer.Write_UInt16(writer, this.m_itemNum);
            MessageSerializer.Write_Byte(writer, this.m_qualty);
            MessageSerializer.Write_Byte(writer, this.m_isBind);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }

        /// <summary>
        /// Reads the four fields back in the order Serialize wrote them: id, count, then the two
        /// bytes.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_itemID = MessageSerializer.Read_UInt32(reader);
            this.m_itemNum = MessageSerializer.Read_UInt16(reader);
            this.m_qualty = MessageSerializer.Read_Byte(reader);
            this.m_isBind = MessageSerializer.Read_Byte(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound message whose payload is a list of HolidayLottery records.
    /// </summary>
    public class GS2U_HolidayLotteryList : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_HolidayLotteryList;
        public List<HolidayLottery> m_hlist; 

        public GS2U_HolidayLotteryList() 
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_HolidayLotteryList result = new GS2U_HolidayLotteryList();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_HolidayLotteryList;
        }

        /// <summary>
        /// Overwrites m_hlist with a new list from ReadList_HolidayLottery each time it runs.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_hlist = MessageSerializer.ReadList_HolidayLottery(reader);


            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound message with a 16-bit value, m_time, followed by a list of ArenaRole entries.
    /// </summary>
    public class GS2U_ArenaRoleList : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_ArenaRoleList;
        public ushort m_time;
        public List<ArenaRole> m_roleList; 

        public GS2U_ArenaRoleList() 
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_ArenaRoleList result = new GS2U_ArenaRoleList();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_ArenaRoleList;
        }

        /// <summary>
        /// The order matters: the 16-bit m_time is read first, and the list decoding starts right
        /// after it.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_time = MessageSerializer.Read_UInt16(reader);
            // The list is read from wherever m_time left the reader, so a change in m_time's width
            // would misalign the whole list.
            this.m_roleList = MessageSerializer.ReadList_ArenaRole(reader);


            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Outbound message with no fields. Sending it carries only its MessageType.
    /// </summary>
    public class U2GS_OpenLadder1v1 : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_OpenLadder1v1;

        public U2GS_OpenLadder1v1()
        {
        }


        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_OpenLadder1v1;
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;


            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Record used as the element type of GS2U_LadderTargetList.m_targets. It is both written and
    /// read.
    /// </summary>
    public class LadderTargetInfo : SerializeAble
    {
        public ulong m_roleID;
        public string m_name = string.Empty;
        public ushort m_level;
        public sbyte m_career;
        public uint m_ranksort;
        public uint m_fightingCapacity;

        public LadderTargetInfo()
        {

        }

        /// <summary>
        /// Writes id, name, level, career, rank sort and fighting capacity in that order.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_UInt64(writer, this.m_roleID);
            MessageSerializer.Write_String(writer, this.m_name);
            MessageSerializer.Write_UInt16(writer, this.m_level);
            // m_career is a signed byte, so it is written with Write_SByte. Values from -128 to
            // 127 can be sent.
            MessageSerializer.Write_SByte(writer, this.m_career);
            MessageSerializer.Write_UInt32(writer, this.m_ranksort);
            MessageSerializer.Write_UInt32(writer, this.m_fightingCapacity);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }

        /// <summary>
        /// Reads the fields back with the same widths and signedness as Serialize, including the
        /// SByte for m_career.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_roleID = MessageSerializer.Read_UInt64(reader);
            this.m_name = MessageSerializer.Read_String(reader);
            this.m_level = MessageSerializer.Read_UInt16(reader);
            this.m_career = MessageSerializer.Read_SByte(reader);
            this.m_ranksort = MessageSerializer.Read_UInt32(reader);
            this.m_fightingCapacity = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Fixed-shape record of twelve numeric fields with no strings or lists. It appears as
    /// GS2U_LadderTargetList.m_selfInfo.
    /// </summary>
    public class SelfBattleInfo : SerializeAble
    {
        public uint m_ranksort;
        public uint m_fightingCapacity;
        public uint m_exploit;
        public ushort m_cur_ChallengeTimes;
        public ushort m_max_ChallengeTimes;
        public byte m_moneyType;
        public uint m_money;
        public ushort m_cur_win;
        public ushort m_max_win;
        public uint m_win_times;
        public uint m_surplusSec;
        public uint m_exploitValue;

        public SelfBattleInfo()
        {

        }

        /// <summary>
        /// Writes 32-bit, 16-bit and 8-bit fields interleaved in declaration order. m_moneyType is
        /// the only single-byte field, and it sits between m_max_ChallengeTimes and m_money.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_UInt32(writer, this.m_ranksort);
            MessageSerializer.Write_UInt32(writer, this.m_fightingCapacity);
            MessageSerializer.Write_UInt32(writer, this.m_exploit);
            MessageSerializer.Write_UInt16(writer, this.m_cur_ChallengeTimes);
            MessageSerializer.Write_UInt16(writer, this.m_max_ChallengeTimes);
            MessageSerializer.Write_Byte(writer, this.m_moneyType);
            MessageSerializer.Write_UInt32(writer, this.m_money);
            MessageSerializer.Write_UInt16(writer, this.m_cur_win);
            MessageSerializer.Write_UInt16(writer, this.m_max_win);
            MessageSerializer.Write_UInt32(writer, this.m_win_times);
            MessageSerializer.Write_UInt32(writer, this.m_surplusSec);
            MessageSerializer.Write_UInt32(writer, this.m_exploitValue);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }

        /// <summary>
        /// Every field has a fixed-width type, so the returned count depends only on
        /// MessageSerializer's encoding of each type, not on the values read.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_ranksort = MessageSerializer.Read_UInt32(reader);
            this.m_fightingCapacity = MessageSerializer.Read_UInt32(reader);
            this.m_exploit = MessageSerializer.Read_UInt32(reader);
            this.m_cur_ChallengeTimes = MessageSerializer.Read_UInt16(reader);
            this.m_max_ChallengeTimes = MessageSerializer.Read_UInt16(reader);
            this.m_moneyType = MessageSerializer.Read_Byte(reader);
            this.m_money = MessageSerializer.Read_UInt32(reader);
            this.m_cur_win = MessageSerializer.Read_UInt16(reader);
            this.m_max_win = MessageSerializer.Read_UInt16(reader);
            this.m_win_times = MessageSerializer.Read_UInt32(reader);
            this.m_surplusSec = MessageSerializer.Read_UInt32(reader);
            this.m_exploitValue = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound message with a list of LadderTargetInfo records followed by one SelfBattleInfo
    /// record.
    /// </summary>
    public class GS2U_LadderTargetList : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_LadderTargetList;
        public List<LadderTargetInfo> m_targets; 
        public SelfBattleInfo m_selfInfo;

        public GS2U_LadderTargetList() 
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_LadderTargetList result = new GS2U_LadderTargetList();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_LadderTargetList;
        }

        /// <summary>
        /// Reads the list first and the single record second. Reversing these two reads would
        /// misparse both.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // ReadList_LadderTargetInfo leaves the reader just past the list, and that position is
            // where the SelfBattleInfo is expected to begin.
            this.m_targets = MessageSerializer.ReadList_LadderTargetInfo(reader);
            // m_selfInfo comes from MessageSerializer.Read_SelfBattleInfo, not from calling
            // SelfBattleInfo.Deserialize directly here.
            this.m_selfInfo = MessageSerializer.Read_SelfBattleInfo(reader);


            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Outbound message with no fields. Sending it carries only its MessageType.
    /// </summary>
    public class U2GS_FreshLadderTargetList : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_FreshLadderTargetList;

        public U2GS_FreshLadderTargetList()
        {
        }


        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_FreshLadderTargetList;
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;


            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Outbound message identifying a target by an unsigned 32-bit rank value.
    /// </summary>
    public class U2GS_ChallengeTargetByRank : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_ChallengeTargetByRank;
        public uint m_ranksort;

        public U2GS_ChallengeTargetByRank()
        {
        }


        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_ChallengeTargetByRank;
        }

        /// <summary>
        /// The whole payload is m_ranksort. A default-constructed instance sends 0.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_UInt32(writer, this.m_ranksort);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Outbound message identifying a target by a 64-bit role id.
    /// </summary>
    public class U2GS_ChallengeTargetByRoleID : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_ChallengeTargetByRoleID;
        public ulong m_roleID;

        public U2GS_ChallengeTargetByRoleID()
        {
        }


        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_ChallengeTargetByRoleID;
        }

        /// <summary>
        /// Writes only m_roleID. A default-constructed instance sends 0.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_UInt64(writer, this.m_roleID);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Outbound message with no fields. Sending it carries only its MessageType.
    /// </summary>
    public class U2GS_GiveUpChallenge : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_GiveUpChallenge;

        public U2GS_GiveUpChallenge()
        {
        }


        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_GiveUpChallenge;
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;


            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Outbound message carrying one 64-bit role id.
    /// </summary>
    public class U2GS_RequestPlayerInfo : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_RequestPlayerInfo;
        public ulong m_roleID;

        public U2GS_RequestPlayerInfo()
        {
        }


        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_RequestPlayerInfo;
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_UInt64(writer, this.m_roleID);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Outbound message with no fields. Sending it carries only its MessageType.
    /// </summary>
    public class U2GS_RequestKingList : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_RequestKingList;

        public U2GS_RequestKingList()
        {
        }


        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_RequestKingList;
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;


            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Record that is the element type of GS2U_ReturnKingList.m_kings. Its field order differs from
    /// LadderTargetInfo: rank sort comes before career, and the name follows career.
    /// </summary>
    public class KingRole : SerializeAble
    {
        public ulong m_roleID;
        public uint m_ranksort;
        public sbyte m_career;
        public string m_roleName = string.Empty;
        public uint m_worshipTimes;

        public KingRole()
        {

        }

        /// <summary>
        /// Writes id, rank sort, signed career byte, name, then worship count. Because the string
        /// sits fourth, m_worshipTimes lands at an offset that depends on the name's length.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_UInt64(writer, this.m_roleID);
            MessageSerializer.Write_UInt32(writer, this.m_ranksort);
            MessageSerializer.Write_SByte(writer, this.m_career);
            MessageSerializer.Write_String(writer, this.m_roleName);
            MessageSerializer.Write_UInt32(writer, this.m_worshipTimes);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }

        /// <summary>
        /// Reads the fields back in the same order as Serialize, using Read_SByte for m_career to
        /// keep its sign.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_roleID = MessageSerializer.Read_UInt64(reader);
            this.m_ranksort = MessageSerializer.Read_UInt32(reader);
            this.m_career = MessageSerializer.Read_SByte(reader);
            this.m_roleName = MessageSerializer.Read_String(reader);
            this.m_worshipTimes = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound message whose payload is a list of KingRole records.
    /// </summary>
    public class GS2U_ReturnKingList : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_ReturnKingList;
        public List<KingRole> m_kings; 

        public GS2U_ReturnKingList() 
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_ReturnKingList result = new GS2U_ReturnKingList();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_ReturnKingList;
        }

        /// <summary>
        /// Replaces m_kings with the list produced by ReadList_KingRole.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_kings = MessageSerializer.ReadList_KingRole(reader);


            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Outbound message carrying one 64-bit role id.
    /// </summary>
    public class U2GS_WorshipTarget : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_WorshipTarget;
        public ulong m_roleID;

        public U2GS_WorshipTarget()
        {
        }


        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_WorshipTarget;
        }

        /// <summary>
        /// Writes only m_roleID.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_UInt64(writer, this.m_roleID);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Outbound message with no fields. Sending it carries only its MessageType.
    /// </summary>
    public class U2GS_RequestBattleNotes : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_RequestBattleNotes;

        public U2GS_RequestBattleNotes()
        {
        }


        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_RequestBattleNotes;
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;


            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Record that is the element type of GS2U_BattleNotes.m_lsInfo. It pairs a role with a target,
    /// each given as an id and a name.
    /// </summary>
    public class LadderLS : SerializeAble
    {
        public ulong m_roleID;
        public string m_roleName = string.Empty;
        public bool m_isTerminator;
        public ushort m_ls_times;
        public ulong m_targetID;
        public string m_targetName = string.Empty;

        public LadderLS()
        {

        }

        /// <summary>
        /// The boolean and the 16-bit count sit between the two id/name pairs. A reader must take
        /// both before reaching m_targetID.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_UInt64(writer, this.m_roleID);
            MessageSerializer.Write_String(writer, this.m_roleName);
            MessageSerializer.Write_Boolean(writer, this.m_isTerminator);
            MessageSerializer.Write_UInt16(writer, this.m_ls_times);
            MessageSerializer.Write_UInt64(writer, this.m_targetID);
            MessageSerializer.Write_String(writer, this.m_targetName);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }

        /// <summary>
        /// Reads the fields in Serialize's order. m_isTerminator comes through Read_Boolean, so its
        /// wire form is whatever MessageSerializer uses for booleans.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_roleID = MessageSerializer.Read_UInt64(reader);
            this.m_roleName = MessageSerializer.Read_String(reader);
            this.m_isTerminator = MessageSerializer.Read_Boolean(reader);
            this.m_ls_times = MessageSerializer.Read_UInt16(reader);
            this.m_targetID = MessageSerializer.Read_UInt64(reader);
            this.m_targetName = MessageSerializer.Read_String(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Record that is the element type of GS2U_BattleNotes.m_selfInfo. It holds two ids, two names,
    /// two booleans and two 32-bit values.
    /// </summary>
    public class LadderMatchInfo : SerializeAble
    {
        public ulong m_roleID;
        public string m_roleName = string.Empty;
        public bool m_isChallenge;
        public bool m_isWin;
        public ulong m_targetID;
        public string m_targetName = string.Empty;
        public uint m_rank1;
        public uint m_rank2;

        public LadderMatchInfo()
        {

        }

        /// <summary>
        /// The two booleans are written back to back after the role name, and the two 32-bit values
        /// come last, after the target name.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_UInt64(writer, this.m_roleID);
            MessageSerializer.Write_String(writer, this.m_roleName);
            MessageSerializer.Write_Boolean(writer, this.m_isChallenge);
            MessageSerializer.Write_Boolean(writer, this.m_isWin);
            MessageSerializer.Write_UInt64(writer, this.m_targetID);
            MessageSerializer.Write_String(writer, this.m_targetName);
            MessageSerializer.Write_UInt32(writer, this.m_rank1);
            MessageSerializer.Write_UInt32(writer, this.m_rank2);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }

        /// <summary>
        /// Reads back in the same order as Serialize. m_rank1 and m_rank2 follow the target string,
        /// so their offsets depend on both names' lengths.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_roleID = MessageSerializer.Read_UInt64(reader);
            this.m_roleName = MessageSerializer.Read_String(reader);
            this.m_isChallenge = MessageSerializer.Read_Boolean(reader);
            this.m_isWin = MessageSerializer.Read_Boolean(reader);
            this.m_targetID = MessageSerializer.Read_UInt64(reader);
            this.m_targetName = MessageSerializer.Read_String(reader);
            this.m_rank1 = MessageSerializer.Read_UInt32(reader);
            this.m_rank2 = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound message made of two consecutive lists: LadderLS entries first, then LadderMatchInfo
    /// entries.
    /// </summary>
    public class GS2U_BattleNotes : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_BattleNotes;
        public List<LadderLS> m_lsInfo; 
        public List<LadderMatchInfo> m_selfInfo; 

        public GS2U_BattleNotes() 
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_BattleNotes result = new GS2U_BattleNotes();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_BattleNotes;
        }

        /// <summary>
        /// The two lists are read one after the other from a single stream. The second list starts
        /// exactly where the first one's decoding stops.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // If ReadList_LadderLS reads more or fewer bytes than the sender wrote for the first
            // list, m_selfInfo is decoded from the wrong offset.
            this.m_lsInfo = MessageSerializer.ReadList_LadderLS(reader);
            this.m_selfInfo = MessageSerializer.ReadList_LadderMatchInfo(reader);


            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }
}
