/*
 * Defines the byte layouts of a set of game messages and two element types. Inbound types expose a
 * const ID and a static Create(BinaryReader), which MessageFactory's reflection scan registers.
 * Their Create builds an empty instance and calls Deserialize, which reads the fields in
 * declaration order through MessageSerializer and returns the bytes consumed as the change in
 * stream Position. The outbound types have no Create, so the scan skips them; they override
 * Serialize, which writes the fields in order and returns the bytes written. PosInfo and
 * BlockStatusChange are read with Read<T> or ReadList<T>, and each writes the same layout it
 * reads.
 */
using System.Collections.Generic;
using System.IO;

namespace Network.Messages
{
    /// <summary>
    /// A position on the map's ground plane.
    /// </summary>
    public class PosInfo : SerializeAble
    {
        /// <summary>
        /// m_x comes first, then m_y, each a four-byte Single, so a PosInfo takes 8 bytes on the
        /// wire.
        /// </summary>
        public float m_x;
        public float m_y;

        /// <summary>
        /// Returns the bytes written, measured as the change in the underlying stream's Position,
        /// which is 8 for the two Singles here.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            // Taking the start position first lets the return value count only this object's
            // bytes, even when it is written partway through a larger message.
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_Single(writer, this.m_x);
            MessageSerializer.Write_Single(writer, this.m_y);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }

        /// <summary>
        /// Must read exactly what Serialize writes, in the same order. GS2U_TransferNewPos embeds a
        /// PosInfo through Read&lt;PosInfo&gt;, so a change here changes that message's layout as
        /// well.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_x = MessageSerializer.Read_Single(reader);
            this.m_y = MessageSerializer.Read_Single(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// A dynamic blocker's new state: 0 closed, 1 open.
    /// </summary>
    public class BlockStatusChange : SerializeAble
    {
        /// <summary>
        /// Starts as string.Empty so that a fresh instance can be serialized. Write_String passes
        /// the value to Encoding.UTF8.GetBytes, which throws ArgumentNullException on null.
        /// </summary>
        public string m_blockName = string.Empty;
        public byte m_blockStatus;

        /// <summary>
        /// Writes a UInt16 byte count, the UTF-8 name, then one status byte. A name "door" gives 2
        /// + 4 + 1 = 7 bytes.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_String(writer, this.m_blockName);
            MessageSerializer.Write_Byte(writer, this.m_blockStatus);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }

        /// <summary>
        /// Reads back the Serialize layout. GS2U_BlockStatusChange reads a UInt16 count of these
        /// through ReadList_BlockStatusChange.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_blockName = MessageSerializer.Read_String(reader);
            // The status byte is stored as read, so any value from 0 to 255 comes through, not
            // only 0 and 1.
            this.m_blockStatus = MessageSerializer.Read_Byte(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound message of seven fixed-width fields with no strings or lists, totalling 8 + 4 + 8 +
    /// 4 + 4 + 2 + 4 = 34 bytes.
    /// </summary>
    public class GS2U_BuffInfo : BaseMessage
    {
        /// <summary>
        /// MessageFactory's scan keys its table on this const. Each value may appear on only one
        /// type that also has Create, because the table is filled with Dictionary.Add, which throws
        /// on a duplicate key while the factory initializes.
        /// </summary>
        public const MessageType ID = MessageType.MSG_GS2U_BuffInfo;
        public ulong m_code;
        /// <summary>
        /// Held as a raw UInt32. Deserialize does not compare it against the Flag values below.
        /// </summary>
        public uint m_flag;
        public ulong m_buffUID;
        public uint m_buffID;
        public uint m_skillID;
        public ushort m_level;
        public uint m_serial;

        /// <summary>
        /// These values can be compared with m_flag after a cast; nothing in this file reads them.
        /// </summary>
        public enum Flag
        {
            Create = 1,
            Destory = 2,
            UpdateTarget = 3,
        }

        public GS2U_BuffInfo()
        {
        }

        /// <summary>
        /// The scan finds this method by its name and signature: public, static, with a single
        /// BinaryReader parameter. If any of these changes, GetMethod returns null, the type is
        /// left out of the table, and MessageFactory.Create returns null for its ID.
        /// </summary>
        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_BuffInfo result = new GS2U_BuffInfo();
            // The reader must sit at the start of the payload. Deserialize leaves it just past the
            // 34 bytes it read, and Create discards the count it returns.
            result.Deserialize(s);
            return result;
        }

        /// <summary>
        /// Returns the same value as the ID const. The factory finds the type through ID, while
        /// GetId reports it from an instance, so the two must stay in step.
        /// </summary>
        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_BuffInfo;
        }

        public override int Deserialize(BinaryReader reader)
        {
            // The byte count is measured from this start position, so a complete payload reports
            // 34 whatever Position the reader began at.
            long totalBytesNum = reader.BaseStream.Position;

            this.m_code = MessageSerializer.Read_UInt64(reader);
            this.m_flag = MessageSerializer.Read_UInt32(reader);
            this.m_buffUID = MessageSerializer.Read_UInt64(reader);
            this.m_buffID = MessageSerializer.Read_UInt32(reader);
            this.m_skillID = MessageSerializer.Read_UInt32(reader);
            this.m_level = MessageSerializer.Read_UInt16(reader);
            // m_serial starts at byte 30, because the m_level just before it is a two-byte UInt16
            // starting at byte 28.
            this.m_serial = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, 8 + 8 + 4 + 4 + 1 = 25 bytes of fixed-width fields.
    /// </summary>
    public class GS2U_BuffHurt : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_BuffHurt;
        public ulong m_code;
        public ulong m_buffUID;
        public uint m_buffID;
        /// <summary>
        /// Signed, unlike the other integer fields in this message, so four bytes with the top bit
        /// set give a negative m_damageHp.
        /// </summary>
        public int m_damageHp;
        public byte m_hp_per;

        public GS2U_BuffHurt()
        {
        }

        /// <summary>
        /// Has the same shape as every other Create in this file; reflection picks it up by name
        /// and signature, not through an interface.
        /// </summary>
        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_BuffHurt result = new GS2U_BuffHurt();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_BuffHurt;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_code = MessageSerializer.Read_UInt64(reader);
            this.m_buffUID = MessageSerializer.Read_UInt64(reader);
            this.m_buffID = MessageSerializer.Read_UInt32(reader);
            this.m_damageHp = MessageSerializer.Read_Int32(reader);
            // The last field is one unsigned byte at offset 24, holding 0 to 255.
            this.m_hp_per = MessageSerializer.Read_Byte(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, 16 bytes: an eight-byte m_code followed by two Singles, the same layout as
    /// GS2U_DashTo.
    /// </summary>
    public class GS2U_ShiftTo : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_ShiftTo;
        public ulong m_code;
        public float m_posX;
        public float m_posY;

        public GS2U_ShiftTo()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_ShiftTo result = new GS2U_ShiftTo();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_ShiftTo;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_code = MessageSerializer.Read_UInt64(reader);
            // m_posX is read before m_posY. Both are Singles, so swapping the two reads would swap
            // the coordinates without raising any error.
            this.m_posX = MessageSerializer.Read_Single(reader);
            this.m_posY = MessageSerializer.Read_Single(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, 8 + 1 + 4 = 13 bytes, so m_speed starts at offset 9, right after the one-byte
    /// status.
    /// </summary>
    public class GS2U_MonsterSpeed : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_MonsterSpeed;
        public ulong m_code;
        public byte m_moveStatus;
        public float m_speed;

        public GS2U_MonsterSpeed()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_MonsterSpeed result = new GS2U_MonsterSpeed();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_MonsterSpeed;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_code = MessageSerializer.Read_UInt64(reader);
            // m_moveStatus is kept as a raw byte; this file defines no set of values for it.
            this.m_moveStatus = MessageSerializer.Read_Byte(reader);
            this.m_speed = MessageSerializer.Read_Single(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound and has Create, 4 + 4 + 4 = 12 bytes. C2S_ChangeMap further down is a separate
    /// outbound layout with a string in place of the coordinates.
    /// </summary>
    public class Any_ChangeMap : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_Any_ChangeMap;
        public uint m_mapId;
        public float m_x;
        public float m_y;

        public Any_ChangeMap()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            Any_ChangeMap result = new Any_ChangeMap();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_Any_ChangeMap;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // The map ID is four bytes, which puts the two Single coordinates at offsets 4 and 8.
            this.m_mapId = MessageSerializer.Read_UInt32(reader);
            this.m_x = MessageSerializer.Read_Single(reader);
            this.m_y = MessageSerializer.Read_Single(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, a single UInt32 of 4 bytes; GS2U_ResetCopyMap has the same layout and differs only
    /// in ID.
    /// </summary>
    public class GS2U_InvateEnterCopyMap : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_InvateEnterCopyMap;
        public uint m_copyMapID;

        public GS2U_InvateEnterCopyMap()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_InvateEnterCopyMap result = new GS2U_InvateEnterCopyMap();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_InvateEnterCopyMap;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_copyMapID = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound and variable in length: 8 bytes of m_roleID, then a string of 2 + n bytes. A name
    /// "Bob" gives 8 + 2 + 3 = 13.
    /// </summary>
    public class GS2U_AddArenaTeamMemberRequest : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_AddArenaTeamMemberRequest;
        public ulong m_roleID;
        /// <summary>
        /// Deserialize overwrites this, so the string.Empty start only matters for an instance that
        /// never read a payload.
        /// </summary>
        public string m_name = string.Empty;

        public GS2U_AddArenaTeamMemberRequest()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_AddArenaTeamMemberRequest result = new GS2U_AddArenaTeamMemberRequest();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_AddArenaTeamMemberRequest;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_roleID = MessageSerializer.Read_UInt64(reader);
            // Read_String counts UTF-8 bytes, not characters, so a name with non-ASCII characters
            // takes more payload bytes than its Length.
            this.m_name = MessageSerializer.Read_String(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, 4 bytes: one UInt32 copy-map ID.
    /// </summary>
    public class GS2U_ResetCopyMap : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_ResetCopyMap;
        public uint m_copyMapID;

        public GS2U_ResetCopyMap()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_ResetCopyMap result = new GS2U_ResetCopyMap();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_ResetCopyMap;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_copyMapID = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, 8 + 8 + 1 = 17 bytes, with the two UInt64 fields at offsets 0 and 8 and the byte
    /// last at offset 16.
    /// </summary>
    public class GS2U_HateInfo : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_HateInfo;
        public ulong m_code;
        public ulong m_hateCode;
        public byte m_opreate;

        public GS2U_HateInfo()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_HateInfo result = new GS2U_HateInfo();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_HateInfo;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_code = MessageSerializer.Read_UInt64(reader);
            this.m_hateCode = MessageSerializer.Read_UInt64(reader);
            this.m_opreate = MessageSerializer.Read_Byte(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, 8 + 4 + 8 = 20 bytes. The UInt32 m_petId sits between the two UInt64 fields, so
    /// m_petCode starts at offset 12.
    /// </summary>
    public class GS2U_OnMountPetAck : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_OnMountPetAck;
        public ulong m_ownerCode;
        public uint m_petId;
        public ulong m_petCode;

        public GS2U_OnMountPetAck()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_OnMountPetAck result = new GS2U_OnMountPetAck();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_OnMountPetAck;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_ownerCode = MessageSerializer.Read_UInt64(reader);
            this.m_petId = MessageSerializer.Read_UInt32(reader);
            this.m_petCode = MessageSerializer.Read_UInt64(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, 16 bytes: the UInt64 m_code, then m_x and m_y as Singles.
    /// </summary>
    public class GS2U_OffMountPetAck : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_OffMountPetAck;
        public ulong m_code;
        public float m_x;
        public float m_y;

        public GS2U_OffMountPetAck()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_OffMountPetAck result = new GS2U_OffMountPetAck();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_OffMountPetAck;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_code = MessageSerializer.Read_UInt64(reader);
            this.m_x = MessageSerializer.Read_Single(reader);
            this.m_y = MessageSerializer.Read_Single(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound with no fields. Deserialize reads nothing and returns 0, so an empty payload is
    /// enough and any bytes present are left unread.
    /// </summary>
    public class GS2U_LookMountInfo : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_LookMountInfo;

        public GS2U_LookMountInfo()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_LookMountInfo result = new GS2U_LookMountInfo();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_LookMountInfo;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;


            // Both positions are taken at the same point with nothing read between them, so the
            // result is 0.
            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound and field-less like GS2U_LookMountInfo; the ID alone is the content.
    /// </summary>
    public class GS2U_MountShapeList : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_MountShapeList;

        public GS2U_MountShapeList()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_MountShapeList result = new GS2U_MountShapeList();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_MountShapeList;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;


            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound with no fields; Create only builds the instance and Deserialize consumes nothing.
    /// </summary>
    public class GS2U_NewMountShape : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_NewMountShape;

        public GS2U_NewMountShape()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_NewMountShape result = new GS2U_NewMountShape();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_NewMountShape;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;


            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Has both ID and Create, so the scan registers it as inbound whatever its name. It carries no
    /// fields.
    /// </summary>
    public class MountShapeShift : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_MountShapeShift;

        public MountShapeShift()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            MountShapeShift result = new MountShapeShift();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_MountShapeShift;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;


            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound list: a UInt16 count, then that many UInt64 values, 2 + 8n bytes. Three codes give
    /// 26 bytes, and a count of 0 gives an empty list.
    /// </summary>
    public class GS2U_BroadcastDisapear : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_BroadcastDisapear;
        /// <summary>
        /// Null until Deserialize runs; after that it holds the list ReadList_UInt64 built, which
        /// may be empty.
        /// </summary>
        public List<ulong> m_code;

        public GS2U_BroadcastDisapear()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_BroadcastDisapear result = new GS2U_BroadcastDisapear();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_BroadcastDisapear;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // The count prefix is two bytes, so one message carries at most 65535 codes.
            this.m_code = MessageSerializer.ReadList_UInt64(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, 8 + 8 = 16 bytes: m_code, then a nested PosInfo that has no prefix of its own.
    /// </summary>
    public class GS2U_TransferNewPos : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_TransferNewPos;
        public ulong m_code;
        public PosInfo m_pos;

        public GS2U_TransferNewPos()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_TransferNewPos result = new GS2U_TransferNewPos();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_TransferNewPos;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_code = MessageSerializer.Read_UInt64(reader);
            // Read<PosInfo> builds a new PosInfo and runs its Deserialize, which reads m_x and m_y
            // at offsets 8 and 12.
            this.m_pos = MessageSerializer.Read<PosInfo>(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, 12 bytes: the UInt64 m_code, then the signed Int32 m_pkMode.
    /// </summary>
    public class GS2U_ResponseChangePKMode : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_ResponseChangePKMode;
        public ulong m_code;
        public int m_pkMode;

        public GS2U_ResponseChangePKMode()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_ResponseChangePKMode result = new GS2U_ResponseChangePKMode();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_ResponseChangePKMode;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_code = MessageSerializer.Read_UInt64(reader);
            this.m_pkMode = MessageSerializer.Read_Int32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, two UInt32 values in 8 bytes, m_curSchedule first, then m_allSchedule.
    /// </summary>
    public class GS2U_CopyMapProcess : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_CopyMapProcess;
        public uint m_curSchedule;
        public uint m_allSchedule;

        public GS2U_CopyMapProcess()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_CopyMapProcess result = new GS2U_CopyMapProcess();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_CopyMapProcess;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_curSchedule = MessageSerializer.Read_UInt32(reader);
            this.m_allSchedule = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, 4 + 4 + 4 = 12 bytes. m_itemNum and m_result are signed, while m_itemID is not.
    /// </summary>
    public class GS2U_UseItemResult : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_UseItemResult;
        public uint m_itemID;
        public int m_itemNum;
        public int m_result;

        public GS2U_UseItemResult()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_UseItemResult result = new GS2U_UseItemResult();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_UseItemResult;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_itemID = MessageSerializer.Read_UInt32(reader);
            // These four bytes are taken as a signed Int32, so a top bit of 1 yields a negative
            // m_itemNum.
            this.m_itemNum = MessageSerializer.Read_Int32(reader);
            this.m_result = MessageSerializer.Read_Int32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound with no payload fields; Deserialize returns 0.
    /// </summary>
    public class GS2U_QueryTrade : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_QueryTrade;

        public GS2U_QueryTrade()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_QueryTrade result = new GS2U_QueryTrade();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_QueryTrade;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;


            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound with nothing to read, so the byte count Deserialize reports is 0.
    /// </summary>
    public class GS2U_QueryTradeInfo : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_QueryTradeInfo;

        public GS2U_QueryTradeInfo()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_QueryTradeInfo result = new GS2U_QueryTradeInfo();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_QueryTradeInfo;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;


            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound with no fields; receiving it carries only its ID.
    /// </summary>
    public class GS2U_OpTradeResult : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_OpTradeResult;

        public GS2U_OpTradeResult()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_OpTradeResult result = new GS2U_OpTradeResult();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_OpTradeResult;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;


            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, 16 bytes, with the same layout field for field as GS2U_ShiftTo; the two types
    /// differ only in ID.
    /// </summary>
    public class GS2U_DashTo : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_DashTo;
        public ulong m_code;
        public float m_posX;
        public float m_posY;

        public GS2U_DashTo()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_DashTo result = new GS2U_DashTo();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_DashTo;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_code = MessageSerializer.Read_UInt64(reader);
            this.m_posX = MessageSerializer.Read_Single(reader);
            this.m_posY = MessageSerializer.Read_Single(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, a single string of 2 + n bytes, so a five-byte name takes 7.
    /// </summary>
    public class GS2U_DeadToTeam : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_DeadToTeam;
        public string m_killerName = string.Empty;

        public GS2U_DeadToTeam()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_DeadToTeam result = new GS2U_DeadToTeam();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_DeadToTeam;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // A length prefix larger than the bytes left makes Read_String throw rather than
            // return part of the name.
            this.m_killerName = MessageSerializer.Read_String(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound with no fields; Deserialize consumes no bytes.
    /// </summary>
    public class GS2U_BroadcastTeamRevive : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_BroadcastTeamRevive;

        public GS2U_BroadcastTeamRevive()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_BroadcastTeamRevive result = new GS2U_BroadcastTeamRevive();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_BroadcastTeamRevive;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;


            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, 4 + 1 + 4 = 9 bytes. The one-byte m_result sits between the two UInt32 fields, so
    /// m_useTime starts at offset 5.
    /// </summary>
    public class GS2U_CopyMapResult : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_CopyMapResult;
        public uint m_copyMapID;
        public byte m_result;
        public uint m_useTime;

        public GS2U_CopyMapResult()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_CopyMapResult result = new GS2U_CopyMapResult();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_CopyMapResult;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_copyMapID = MessageSerializer.Read_UInt32(reader);
            this.m_result = MessageSerializer.Read_Byte(reader);
            this.m_useTime = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, one UInt32 of 4 bytes.
    /// </summary>
    public class GS2U_EnterBigGodWeaponCopyMapAck : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_EnterBigGodWeaponCopyMapAck;
        public uint m_countdownSeconds;

        public GS2U_EnterBigGodWeaponCopyMapAck()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_EnterBigGodWeaponCopyMapAck result = new GS2U_EnterBigGodWeaponCopyMapAck();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_EnterBigGodWeaponCopyMapAck;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_countdownSeconds = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, 4 + 2 + 4n bytes: m_copyMapID, then a counted UInt32 list. Two item IDs give 4 + 2
    /// + 8 = 14.
    /// </summary>
    public class GS2U_RequestAutoDealAck : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_RequestAutoDealAck;
        public uint m_copyMapID;
        public List<uint> m_itemIDs;

        public GS2U_RequestAutoDealAck()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_RequestAutoDealAck result = new GS2U_RequestAutoDealAck();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_RequestAutoDealAck;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_copyMapID = MessageSerializer.Read_UInt32(reader);
            // Read_List_UInt32 uses the same UInt16 count prefix as the other list readers.
            this.m_itemIDs = MessageSerializer.Read_List_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, holding only a counted list of CopyHurtInfo. ReadList&lt;CopyHurtInfo&gt; decodes
    /// each element through that type's own Deserialize, which sets its size.
    /// </summary>
    public class GS2U_CopyMapStatHurtList : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_CopyMapStatHurtList;
        public List<CopyHurtInfo> m_hurtList;

        public GS2U_CopyMapStatHurtList()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_CopyMapStatHurtList result = new GS2U_CopyMapStatHurtList();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_CopyMapStatHurtList;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_hurtList = MessageSerializer.ReadList_CopyHurtInfo(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound: a UInt16 count, then BlockStatusChange elements back to back, each 2 + name bytes +
    /// 1. One change named "door" gives 2 + 7 = 9 bytes.
    /// </summary>
    public class GS2U_BlockStatusChange : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_BlockStatusChange;
        /// <summary>
        /// The elements are the BlockStatusChange class near the top of this file, not this message
        /// type.
        /// </summary>
        public List<BlockStatusChange> m_changes;

        public GS2U_BlockStatusChange()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_BlockStatusChange result = new GS2U_BlockStatusChange();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_BlockStatusChange;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // With a UInt16 count, the list holds at most 65535 changes.
            this.m_changes = MessageSerializer.ReadList_BlockStatusChange(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, two UInt32 values in 8 bytes.
    /// </summary>
    public class GS2U_RequestTargetCopyMapScore : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_RequestTargetCopyMapScore;
        public uint m_targetCopyMapID;
        public uint m_highestScore;

        public GS2U_RequestTargetCopyMapScore()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_RequestTargetCopyMapScore result = new GS2U_RequestTargetCopyMapScore();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_RequestTargetCopyMapScore;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_targetCopyMapID = MessageSerializer.Read_UInt32(reader);
            this.m_highestScore = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound: one type byte, then a counted RankInfo list. An empty list makes the payload 1 + 2
    /// = 3 bytes.
    /// </summary>
    public class GS2U_SendRank : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_SendRank;
        public byte m_type;
        public List<RankInfo> m_rankList;

        public GS2U_SendRank()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_SendRank result = new GS2U_SendRank();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_SendRank;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_type = MessageSerializer.Read_Byte(reader);
            // The list follows the byte directly, so its count prefix sits at offset 1.
            this.m_rankList = MessageSerializer.ReadList_RankInfo(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, 8 + 2 + 4n bytes: m_roleID, then a UInt16 count and that many UInt32 values.
    /// </summary>
    public class GS2U_SendPropList : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_SendPropList;
        public ulong m_roleID;
        public List<uint> m_propList;

        public GS2U_SendPropList()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_SendPropList result = new GS2U_SendPropList();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_SendPropList;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_roleID = MessageSerializer.Read_UInt64(reader);
            this.m_propList = MessageSerializer.Read_List_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, a single byte.
    /// </summary>
    public class GS2U_RefreshRank : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_RefreshRank;
        public byte m_type;

        public GS2U_RefreshRank()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_RefreshRank result = new GS2U_RefreshRank();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_RefreshRank;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_type = MessageSerializer.Read_Byte(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, one UInt32 of 4 bytes.
    /// </summary>
    public class GS2U_PlayerPhys : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_PlayerPhys;
        public uint m_phys;

        public GS2U_PlayerPhys()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_PlayerPhys result = new GS2U_PlayerPhys();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_PlayerPhys;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_phys = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, 12 bytes, in the same order as Any_ChangeMap: a UInt32 map ID, then x and y as
    /// Singles.
    /// </summary>
    public class GS2U_returnFriendPos : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_returnFriendPos;
        public uint m_mapID;
        public float m_x;
        public float m_y;

        public GS2U_returnFriendPos()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_returnFriendPos result = new GS2U_returnFriendPos();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_returnFriendPos;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_mapID = MessageSerializer.Read_UInt32(reader);
            this.m_x = MessageSerializer.Read_Single(reader);
            this.m_y = MessageSerializer.Read_Single(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, 4 + 1 = 5 bytes, with the UInt32 first and the result byte at offset 4.
    /// </summary>
    public class GS2U_RequestRechargeAck : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_RequestRechargeAck;
        public uint m_rechargeID;
        public byte m_result;

        public GS2U_RequestRechargeAck()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_RequestRechargeAck result = new GS2U_RequestRechargeAck();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_RequestRechargeAck;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_rechargeID = MessageSerializer.Read_UInt32(reader);
            this.m_result = MessageSerializer.Read_Byte(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, only a counted UInt32 list of 2 + 4n bytes; a count of zero yields an empty list.
    /// </summary>
    public class GS2U_RequestRechargeHasGiftIDListAck : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_RequestRechargeHasGiftIDListAck;
        public List<uint> m_giftIDList;

        public GS2U_RequestRechargeHasGiftIDListAck()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_RequestRechargeHasGiftIDListAck result = new GS2U_RequestRechargeHasGiftIDListAck();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_RequestRechargeHasGiftIDListAck;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_giftIDList = MessageSerializer.Read_List_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, a counted UInt32 list, so three IDs give 2 + 12 = 14 bytes.
    /// </summary>
    public class GS2U_OwnTitleList : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_OwnTitleList;
        public List<uint> m_titleList;

        public GS2U_OwnTitleList()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_OwnTitleList result = new GS2U_OwnTitleList();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_OwnTitleList;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_titleList = MessageSerializer.Read_List_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, one UInt32 of 4 bytes; GS2U_DelTitle below has the identical layout and differs
    /// only in ID.
    /// </summary>
    public class GS2U_AddTitle : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_AddTitle;
        public uint m_titleID;

        public GS2U_AddTitle()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_AddTitle result = new GS2U_AddTitle();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_AddTitle;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_titleID = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Has the same 4-byte layout as GS2U_AddTitle.
    /// </summary>
    public class GS2U_DelTitle : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_DelTitle;
        public uint m_titleID;

        public GS2U_DelTitle()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_DelTitle result = new GS2U_DelTitle();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_DelTitle;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_titleID = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, 4 + 1 = 5 bytes: the UInt32 first, then the type byte.
    /// </summary>
    public class GS2U_UseItemExpInDanResult : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_UseItemExpInDanResult;
        public uint m_remainTime;
        public byte m_expInDanType;

        public GS2U_UseItemExpInDanResult()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_UseItemExpInDanResult result = new GS2U_UseItemExpInDanResult();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_UseItemExpInDanResult;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_remainTime = MessageSerializer.Read_UInt32(reader);
            this.m_expInDanType = MessageSerializer.Read_Byte(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, one UInt32 of 4 bytes.
    /// </summary>
    public class GS2U_MonthCardEndTips : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_MonthCardEndTips;
        public uint m_remainDays;

        public GS2U_MonthCardEndTips()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_MonthCardEndTips result = new GS2U_MonthCardEndTips();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_MonthCardEndTips;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_remainDays = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound with no fields; Deserialize returns 0.
    /// </summary>
    public class GS2U_TalentInitAck : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_TalentInitAck;

        public GS2U_TalentInitAck()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_TalentInitAck result = new GS2U_TalentInitAck();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_TalentInitAck;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;


            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, one UInt32 of 4 bytes.
    /// </summary>
    public class GS2U_PrepareSec : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_PrepareSec;
        public uint m_second;

        public GS2U_PrepareSec()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_PrepareSec result = new GS2U_PrepareSec();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_PrepareSec;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_second = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Has the same single-UInt32 layout as GS2U_PrepareSec; only the ID tells them apart.
    /// </summary>
    public class GS2U_BattleStartSec : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_BattleStartSec;
        public uint m_second;

        public GS2U_BattleStartSec()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_BattleStartSec result = new GS2U_BattleStartSec();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_BattleStartSec;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_second = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound with no fields; only its arrival carries information.
    /// </summary>
    public class GS2U_PlayerInitEnd : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_PlayerInitEnd;

        public GS2U_PlayerInitEnd()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_PlayerInitEnd result = new GS2U_PlayerInitEnd();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_PlayerInitEnd;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;


            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound, one byte m_state.
    /// </summary>
    public class GS2U_GetRewardUpdateResource : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_GetRewardUpdateResource;
        public byte m_state;

        public GS2U_GetRewardUpdateResource()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_GetRewardUpdateResource result = new GS2U_GetRewardUpdateResource();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_GetRewardUpdateResource;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_state = MessageSerializer.Read_Byte(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound with no fields read. Deserialize consumes nothing, so any bytes in the payload stay
    /// unread.
    /// </summary>
    public class GS2U_GuildList : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_GuildList;

        public GS2U_GuildList()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_GuildList result = new GS2U_GuildList();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_GuildList;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;


            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Outbound only. It has no static Create, so MessageFactory never builds it, and it overrides
    /// Serialize rather than Deserialize.
    /// </summary>
    public class C2S_ChangeMap : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_C2S_ChangeMap;
        public uint m_mapId;
        /// <summary>
        /// Must be non-null when Serialize runs, since Write_String hands it to
        /// Encoding.UTF8.GetBytes. The string.Empty start keeps a fresh instance writable.
        /// </summary>
        public string m_waypointName = string.Empty;

        public C2S_ChangeMap()
        {
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_C2S_ChangeMap;
        }

        /// <summary>
        /// Returns the bytes written, counted from the stream position before the first field, so
        /// the count is correct even when the writer already holds earlier data.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_UInt32(writer, this.m_mapId);
            // The name follows the map ID with a two-byte length. Six ASCII bytes make the payload
            // 4 + 2 + 6 = 12, and an empty name gives 6.
            MessageSerializer.Write_String(writer, this.m_waypointName);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Outbound, 8 + 1 = 9 bytes. It has no Create, so the factory skips it.
    /// </summary>
    public class U2GS_AddArenaTeamMemberAck : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_AddArenaTeamMemberAck;
        public ulong m_roleID;
        public byte m_result;

        public U2GS_AddArenaTeamMemberAck()
        {
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_AddArenaTeamMemberAck;
        }

        /// <summary>
        /// Writes the role ID at offset 0 and the result byte at offset 8.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_UInt64(writer, this.m_roleID);
            MessageSerializer.Write_Byte(writer, this.m_result);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Outbound: five strings in a row, each with its own UInt16 byte count. With all five empty
    /// the payload is 5 × 2 = 10 bytes.
    /// </summary>
    public class U2GS_SendDeviceInfo : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_SendDeviceInfo;
        public string m_imei = string.Empty;
        public string m_idfa = string.Empty;
        public string m_device_ua = string.Empty;
        public string m_device_ver = string.Empty;
        public string m_ip = string.Empty;

        public U2GS_SendDeviceInfo()
        {
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_SendDeviceInfo;
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            // The order of these calls is the wire order. Every slot has the same shape, so
            // reordering the calls would move values into other slots with nothing to detect it.
            MessageSerializer.Write_String(writer, this.m_imei);
            MessageSerializer.Write_String(writer, this.m_idfa);
            MessageSerializer.Write_String(writer, this.m_device_ua);
            MessageSerializer.Write_String(writer, this.m_device_ver);
            MessageSerializer.Write_String(writer, this.m_ip);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }
}
