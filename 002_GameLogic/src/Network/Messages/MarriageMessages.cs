/*
 * Message bodies for the marriage feature: proposals, divorce, wedding bookings, the running
 * wedding's gifts and dance, and the timed couple event. Server-to-client classes, prefixed GS2U_,
 * are built by a static Create that makes an empty instance and calls Deserialize.
 * Client-to-server classes, prefixed U2GS_, override only Serialize. EngagementCell is the one
 * nested record and implements both directions; it is read singly through Read<EngagementCell> or
 * as a list through ReadList_EngagementCell. Every body reads or writes its fields through
 * MessageSerializer in declaration order and returns the bytes it moved, which is 0 for bodies
 * with no fields.
 */
using System.Collections.Generic;
using System.IO;

namespace Network.Messages
{
    /// <summary>
    /// One booked wedding: m_weddingID is its day in seconds since 1970 plus the WeddingTime slot id in
    /// its last two digits; m_weddingType the WeddingType row; the couple by id and name.
    /// </summary>
    public class EngagementCell : SerializeAble
    {
        /// <summary>
        /// As an unsigned 32-bit value, the combined day-and-slot number must stay at or below
        /// 4294967295.
        /// </summary>
        public uint m_weddingID;
        /// <summary>
        /// One byte wide, so only WeddingType row ids from 0 to 255 fit.
        /// </summary>
        public byte m_weddingType;
        /// <summary>
        /// Each role is carried as its id immediately followed by its name, first the suitor's pair
        /// and then the invitee's.
        /// </summary>
        public ulong m_suitorRoleID;
        public string m_suitorRoleName = string.Empty;
        public ulong m_inviteeRoleID;
        public string m_inviteeRoleName = string.Empty;

        public EngagementCell()
        {
        }

        /// <summary>
        /// Writes the six fields in declaration order and returns the bytes written. Deserialize
        /// below must read them in exactly this order, or a written cell will not read back into
        /// the same fields.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_UInt32(writer, this.m_weddingID);
            MessageSerializer.Write_Byte(writer, this.m_weddingType);
            MessageSerializer.Write_UInt64(writer, this.m_suitorRoleID);
            MessageSerializer.Write_String(writer, this.m_suitorRoleName);
            MessageSerializer.Write_UInt64(writer, this.m_inviteeRoleID);
            MessageSerializer.Write_String(writer, this.m_inviteeRoleName);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }

        /// <summary>
        /// Mirrors Serialize field for field, so a cell read here and written again yields the same
        /// field sequence.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_weddingID = MessageSerializer.Read_UInt32(reader);
            this.m_weddingType = MessageSerializer.Read_Byte(reader);
            this.m_suitorRoleID = MessageSerializer.Read_UInt64(reader);
            this.m_suitorRoleName = MessageSerializer.Read_String(reader);
            this.m_inviteeRoleID = MessageSerializer.Read_UInt64(reader);
            this.m_inviteeRoleName = MessageSerializer.Read_String(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The marriage state of the player: wedding day, ring experience and level, teleport cooldown and the partner.
    /// </summary>
    public class GS2U_MarriageBaseInfo_Ack : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_MarriageBaseInfo_Ack;
        /// <summary>
        /// Read as an unsigned 64-bit value, wider than the 32-bit m_weddingID in EngagementCell,
        /// so the two need an explicit conversion to be compared.
        /// </summary>
        public ulong m_weddingDay;
        public uint m_weddingRingExp;
        public uint m_weddingRingLv;
        /// <summary>
        /// Unsigned, so the cooldown is never negative. The unit is not fixed by this class.
        /// </summary>
        public uint m_teleportationCD;
        public ulong m_partnerRoleID;
        public string m_partnerRoleName = string.Empty;

        public GS2U_MarriageBaseInfo_Ack()
        {
        }

        /// <summary>
        /// Creates an instance, fills it from the stream and returns it as BaseMessage, so a caller
        /// can hold any incoming body by the base type and branch on GetId.
        /// </summary>
        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_MarriageBaseInfo_Ack result = new GS2U_MarriageBaseInfo_Ack();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_MarriageBaseInfo_Ack;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // This sequence defines the wire layout: day, ring experience, ring level, cooldown,
            // partner id and partner name. Changing it desynchronises every later field.
            this.m_weddingDay = MessageSerializer.Read_UInt64(reader);
            this.m_weddingRingExp = MessageSerializer.Read_UInt32(reader);
            this.m_weddingRingLv = MessageSerializer.Read_UInt32(reader);
            this.m_teleportationCD = MessageSerializer.Read_UInt32(reader);
            this.m_partnerRoleID = MessageSerializer.Read_UInt64(reader);
            this.m_partnerRoleName = MessageSerializer.Read_String(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Another player proposes; the answer is due within m_timeWait seconds.
    /// </summary>
    public class GS2U_MarriageBuild_AskAnother : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_MarriageBuild_AskAnother;
        public string m_suitorRoleName = string.Empty;
        /// <summary>
        /// Unsigned count of seconds, sent after the suitor's name.
        /// </summary>
        public uint m_timeWait;

        public GS2U_MarriageBuild_AskAnother()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_MarriageBuild_AskAnother result = new GS2U_MarriageBuild_AskAnother();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_MarriageBuild_AskAnother;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // The name is read before the wait time, matching the field order of the message.
            this.m_suitorRoleName = MessageSerializer.Read_String(reader);
            this.m_timeWait = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The marriage is built.
    /// </summary>
    public class GS2U_MarriageBuild_Ack : BaseMessage
    {
        /// <summary>
        /// This body has no fields; the message type alone carries the news.
        /// </summary>
        public const MessageType ID = MessageType.MSG_GS2U_MarriageBuild_Ack;

        public GS2U_MarriageBuild_Ack()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_MarriageBuild_Ack result = new GS2U_MarriageBuild_Ack();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_MarriageBuild_Ack;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;


            // With nothing read, the two positions are equal, so this returns 0 and leaves the
            // stream where it was.
            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The partner asks for a divorce; the answer is due within m_timeWait seconds.
    /// </summary>
    public class GS2U_MarriageCancel_AskAnother : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_MarriageCancel_AskAnother;
        /// <summary>
        /// Same layout as GS2U_MarriageBuild_AskAnother, a string followed by an unsigned wait
        /// time, though the string names the one who asked for the divorce.
        /// </summary>
        public string m_proposerRoleName = string.Empty;
        public uint m_timeWait;

        public GS2U_MarriageCancel_AskAnother()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_MarriageCancel_AskAnother result = new GS2U_MarriageCancel_AskAnother();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_MarriageCancel_AskAnother;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_proposerRoleName = MessageSerializer.Read_String(reader);
            this.m_timeWait = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// A one-sided divorce costs m_costCoinNumber in-game coins; the answer is due within m_timeWait seconds.
    /// </summary>
    public class GS2U_MarriageCancel_AskForPay : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_MarriageCancel_AskForPay;
        /// <summary>
        /// Both fields are unsigned 32-bit values, with the cost sent first and the wait second.
        /// </summary>
        public uint m_costCoinNumber;
        public uint m_timeWait;

        public GS2U_MarriageCancel_AskForPay()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_MarriageCancel_AskForPay result = new GS2U_MarriageCancel_AskForPay();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_MarriageCancel_AskForPay;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // Cost first, then wait time; the order must match the message's field order.
            this.m_costCoinNumber = MessageSerializer.Read_UInt32(reader);
            this.m_timeWait = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The marriage is cancelled.
    /// </summary>
    public class GS2U_MarriageCancel_Ack : BaseMessage
    {
        /// <summary>
        /// Carries no fields; Deserialize returns 0.
        /// </summary>
        public const MessageType ID = MessageType.MSG_GS2U_MarriageCancel_Ack;

        public GS2U_MarriageCancel_Ack()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_MarriageCancel_Ack result = new GS2U_MarriageCancel_Ack();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_MarriageCancel_Ack;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;


            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Every booked wedding.
    /// </summary>
    public class GS2U_MarriageEngagementList_Ack : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_MarriageEngagementList_Ack;
        /// <summary>
        /// Starts empty so code reading the list before Deserialize sees no entries. Deserialize
        /// replaces this instance instead of adding to it, so a second call does not accumulate
        /// entries.
        /// </summary>
        public List<EngagementCell> m_engagementList = new List<EngagementCell>();

        public GS2U_MarriageEngagementList_Ack()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_MarriageEngagementList_Ack result = new GS2U_MarriageEngagementList_Ack();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_MarriageEngagementList_Ack;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // Each element is an EngagementCell. The list helper returns a list that is assigned
            // here, so an empty list in the stream yields a list with no entries.
            this.m_engagementList = MessageSerializer.ReadList_EngagementCell(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The partner books a wedding: m_weddingID is its day in seconds since 1970, its last two digits the WeddingTime slot.
    /// </summary>
    public class GS2U_MarriageEngagementBuild_AskAnother : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_MarriageEngagementBuild_AskAnother;
        /// <summary>
        /// Uses the same encoding as EngagementCell.m_weddingID, so it can be matched against an
        /// entry of GS2U_MarriageEngagementList_Ack by plain equality.
        /// </summary>
        public uint m_weddingID;
        public string m_suitorRoleName = string.Empty;
        public uint m_timeWait;

        public GS2U_MarriageEngagementBuild_AskAnother()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_MarriageEngagementBuild_AskAnother result = new GS2U_MarriageEngagementBuild_AskAnother();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_MarriageEngagementBuild_AskAnother;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // Read order is the wedding id, then the suitor's name, then the wait time.
            this.m_weddingID = MessageSerializer.Read_UInt32(reader);
            this.m_suitorRoleName = MessageSerializer.Read_String(reader);
            this.m_timeWait = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The wedding is booked.
    /// </summary>
    public class GS2U_MarriageEngagementBuild_Ack : BaseMessage
    {
        /// <summary>
        /// No payload; the type id is the whole message.
        /// </summary>
        public const MessageType ID = MessageType.MSG_GS2U_MarriageEngagementBuild_Ack;

        public GS2U_MarriageEngagementBuild_Ack()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_MarriageEngagementBuild_Ack result = new GS2U_MarriageEngagementBuild_Ack();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_MarriageEngagementBuild_Ack;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;


            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The booking is cancelled.
    /// </summary>
    public class GS2U_MarriageEngagementCancel_Ack : BaseMessage
    {
        /// <summary>
        /// No payload; Deserialize consumes no bytes.
        /// </summary>
        public const MessageType ID = MessageType.MSG_GS2U_MarriageEngagementCancel_Ack;

        public GS2U_MarriageEngagementCancel_Ack()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_MarriageEngagementCancel_Ack result = new GS2U_MarriageEngagementCancel_Ack();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_MarriageEngagementCancel_Ack;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;


            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Flowers were thrown at the running wedding.
    /// </summary>
    public class GS2U_MarriageWeddingFlower_Ack : BaseMessage
    {
        /// <summary>
        /// No payload. The thrower and the count are not carried here; counts arrive in
        /// GS2U_MarriageWeddingGiftCount_Ack.
        /// </summary>
        public const MessageType ID = MessageType.MSG_GS2U_MarriageWeddingFlower_Ack;

        public GS2U_MarriageWeddingFlower_Ack()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_MarriageWeddingFlower_Ack result = new GS2U_MarriageWeddingFlower_Ack();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_MarriageWeddingFlower_Ack;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;


            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// A blessing for the running wedding.
    /// </summary>
    public class GS2U_MarriageWeddingBelessing_Ack : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_MarriageWeddingBelessing_Ack;
        /// <summary>
        /// Read as a single string; this class sets no length limit on it.
        /// </summary>
        public string m_belessing = string.Empty;

        public GS2U_MarriageWeddingBelessing_Ack()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_MarriageWeddingBelessing_Ack result = new GS2U_MarriageWeddingBelessing_Ack();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_MarriageWeddingBelessing_Ack;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_belessing = MessageSerializer.Read_String(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The flowers and candies given at the running wedding.
    /// </summary>
    public class GS2U_MarriageWeddingGiftCount_Ack : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_MarriageWeddingGiftCount_Ack;
        /// <summary>
        /// Flowers are read first, then candies, both as unsigned 32-bit counts.
        /// </summary>
        public uint m_countFlowers;
        public uint m_countCandies;

        public GS2U_MarriageWeddingGiftCount_Ack()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_MarriageWeddingGiftCount_Ack result = new GS2U_MarriageWeddingGiftCount_Ack();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_MarriageWeddingGiftCount_Ack;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_countFlowers = MessageSerializer.Read_UInt32(reader);
            this.m_countCandies = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// A wedding begins.
    /// </summary>
    public class GS2U_MarriageWeddingBegin_Sync : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_MarriageWeddingBegin_Sync;
        /// <summary>
        /// The default instance keeps the field non-null until Deserialize assigns the cell read
        /// from the stream.
        /// </summary>
        public EngagementCell m_engagement = new EngagementCell();

        public GS2U_MarriageWeddingBegin_Sync()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_MarriageWeddingBegin_Sync result = new GS2U_MarriageWeddingBegin_Sync();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_MarriageWeddingBegin_Sync;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // Uses the generic single-item reader rather than a list reader, so this body carries
            // exactly one engagement.
            this.m_engagement = MessageSerializer.Read<EngagementCell>(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The state of the couple event: its current mod type, progress and seconds left.
    /// </summary>
    public class GS2U_MarriageFastrackInfo_Sync : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_MarriageFastrackInfo_Sync;
        /// <summary>
        /// One byte, the same width as m_modType in GS2U_MarriageFastrackPEnd_Sync.
        /// </summary>
        public byte m_modType;
        /// <summary>
        /// An unsigned absolute value, unlike the signed change sent by
        /// GS2U_MarriageFastrackPEnd_Sync.
        /// </summary>
        public uint m_progress;
        public uint m_timeLeft;

        public GS2U_MarriageFastrackInfo_Sync()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_MarriageFastrackInfo_Sync result = new GS2U_MarriageFastrackInfo_Sync();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_MarriageFastrackInfo_Sync;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // Read as mod type, progress, then seconds left; the order must match the message's
            // field order.
            this.m_modType = MessageSerializer.Read_Byte(reader);
            this.m_progress = MessageSerializer.Read_UInt32(reader);
            this.m_timeLeft = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The collecting of the couple event began; it takes m_timeWait seconds.
    /// </summary>
    public class GS2U_MarriageFastrack_Collect_1_Begin_Ack : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_MarriageFastrack_Collect_1_Begin_Ack;
        /// <summary>
        /// Unsigned number of seconds the collecting takes.
        /// </summary>
        public uint m_timeWait;

        public GS2U_MarriageFastrack_Collect_1_Begin_Ack()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_MarriageFastrack_Collect_1_Begin_Ack result = new GS2U_MarriageFastrack_Collect_1_Begin_Ack();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_MarriageFastrack_Collect_1_Begin_Ack;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_timeWait = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// A part of the couple event ended, changing the progress by m_progressDelta.
    /// </summary>
    public class GS2U_MarriageFastrackPEnd_Sync : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_MarriageFastrackPEnd_Sync;
        public byte m_modType;
        /// <summary>
        /// Signed, so a part can lower the progress: a change of -5 reads back as -5, where a uint
        /// would give 4294967291.
        /// </summary>
        public int m_progressDelta;

        public GS2U_MarriageFastrackPEnd_Sync()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_MarriageFastrackPEnd_Sync result = new GS2U_MarriageFastrackPEnd_Sync();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_MarriageFastrackPEnd_Sync;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // The one-byte mod type comes before the four-byte delta.
            this.m_modType = MessageSerializer.Read_Byte(reader);
            this.m_progressDelta = MessageSerializer.Read_Int32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// A part of the couple event began.
    /// </summary>
    public class GS2U_MarriageFastrackPBegin_Sync : BaseMessage
    {
        /// <summary>
        /// No payload; only the type id signals the start.
        /// </summary>
        public const MessageType ID = MessageType.MSG_GS2U_MarriageFastrackPBegin_Sync;

        public GS2U_MarriageFastrackPBegin_Sync()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_MarriageFastrackPBegin_Sync result = new GS2U_MarriageFastrackPBegin_Sync();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_MarriageFastrackPBegin_Sync;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;


            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The partner invites the player to the couple event.
    /// </summary>
    public class GS2U_MarriageFastrackCreate_AskAnother : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_MarriageFastrackCreate_AskAnother;
        /// <summary>
        /// The single string field; the body holds nothing else.
        /// </summary>
        public string m_roleName = string.Empty;

        public GS2U_MarriageFastrackCreate_AskAnother()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_MarriageFastrackCreate_AskAnother result = new GS2U_MarriageFastrackCreate_AskAnother();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_MarriageFastrackCreate_AskAnother;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_roleName = MessageSerializer.Read_String(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The couple event is created.
    /// </summary>
    public class GS2U_MarriageFastrackCreate_Ack : BaseMessage
    {
        /// <summary>
        /// No fields, so Deserialize returns 0.
        /// </summary>
        public const MessageType ID = MessageType.MSG_GS2U_MarriageFastrackCreate_Ack;

        public GS2U_MarriageFastrackCreate_Ack()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_MarriageFastrackCreate_Ack result = new GS2U_MarriageFastrackCreate_Ack();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_MarriageFastrackCreate_Ack;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;


            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The couple event ended: m_success tells whether it was completed, m_progress the progress reached.
    /// </summary>
    public class GS2U_MarriageFastrackAllEnd_Sync : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_MarriageFastrackAllEnd_Sync;
        /// <summary>
        /// Read before m_progress, so the outcome comes first in the body.
        /// </summary>
        public bool m_success;
        public uint m_progress;

        public GS2U_MarriageFastrackAllEnd_Sync()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_MarriageFastrackAllEnd_Sync result = new GS2U_MarriageFastrackAllEnd_Sync();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_MarriageFastrackAllEnd_Sync;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // Reads the flag first, then the progress reached; the order must match the message's
            // field order.
            this.m_success = MessageSerializer.Read_Boolean(reader);
            this.m_progress = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The wedding dance is turned on or off.
    /// </summary>
    public class GS2U_MarriageDance_Ack : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_MarriageDance_Ack;
        /// <summary>
        /// A single boolean that carries the dance state after the change.
        /// </summary>
        public bool m_flag;

        public GS2U_MarriageDance_Ack()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_MarriageDance_Ack result = new GS2U_MarriageDance_Ack();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_MarriageDance_Ack;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_flag = MessageSerializer.Read_Boolean(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The answer to a proposal: 0 agree, 1 refuse.
    /// </summary>
    public class U2GS_MarriageBuild_AnotherReply : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_MarriageBuild_AnotherReply;
        /// <summary>
        /// The reply holds only this byte, with no role or request id.
        /// </summary>
        public byte m_operationCode;

        public U2GS_MarriageBuild_AnotherReply()
        {
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_MarriageBuild_AnotherReply;
        }

        /// <summary>
        /// Writes the single byte and returns the count of bytes written.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_Byte(writer, this.m_operationCode);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The answer to a divorce request: 0 agree, 1 refuse.
    /// </summary>
    public class U2GS_MarriageCancel_AnotherReply : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_MarriageCancel_AnotherReply;
        /// <summary>
        /// Same one-byte layout as U2GS_MarriageBuild_AnotherReply; only the message type tells the
        /// two apart.
        /// </summary>
        public byte m_operationCode;

        public U2GS_MarriageCancel_AnotherReply()
        {
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_MarriageCancel_AnotherReply;
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_Byte(writer, this.m_operationCode);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Pays for a one-sided divorce (0).
    /// </summary>
    public class U2GS_MarriageCancel_ReplyToPay : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_MarriageCancel_ReplyToPay;
        /// <summary>
        /// The byte is sent exactly as set. Nothing in this class limits it to the value named in
        /// the summary.
        /// </summary>
        public byte m_operationCode;

        public U2GS_MarriageCancel_ReplyToPay()
        {
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_MarriageCancel_ReplyToPay;
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            // The only field written; the method returns the bytes the serializer used for it.
            MessageSerializer.Write_Byte(writer, this.m_operationCode);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The answer to a wedding booking: 0 agree, 1 refuse.
    /// </summary>
    public class U2GS_MarriageEngagementBuild_AnotherReply : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_MarriageEngagementBuild_AnotherReply;
        /// <summary>
        /// One byte, laid out like the other reply messages in this file.
        /// </summary>
        public byte m_operationCode;

        public U2GS_MarriageEngagementBuild_AnotherReply()
        {
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_MarriageEngagementBuild_AnotherReply;
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_Byte(writer, this.m_operationCode);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The answer to a couple event invitation: 0 agree, 1 refuse.
    /// </summary>
    public class U2GS_MarriageFastrackCreate_AnotherReply : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_MarriageFastrackCreate_AnotherReply;
        /// <summary>
        /// Same single-byte layout as the other reply messages; only the type id differs.
        /// </summary>
        public byte m_operationCode;

        public U2GS_MarriageFastrackCreate_AnotherReply()
        {
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_MarriageFastrackCreate_AnotherReply;
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            // Writes the reply byte and returns the bytes written.
            MessageSerializer.Write_Byte(writer, this.m_operationCode);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Asks for the wedding dance.
    /// </summary>
    public class U2GS_MarriageDance_Request : BaseMessage
    {
        /// <summary>
        /// The request has no fields; its type id alone asks for the dance.
        /// </summary>
        public const MessageType ID = MessageType.MSG_U2GS_MarriageDance_Request;

        public U2GS_MarriageDance_Request()
        {
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_MarriageDance_Request;
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;


            // Nothing is written, so the positions match and the method returns 0.
            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }
}
