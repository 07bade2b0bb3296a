/*
 * Each inbound class (GS2U_UpdateArenaTeamMember, DeleteArenaTeamMember, GS2U_ArenaRoleDead,
 * GS2U_ArenaBattleList, CrosArenaMatch, ArenaTeamMemberPrepare, and the two rank lists) has a
 * static Create that builds an empty instance and runs Deserialize on the reader. The two U2GS
 * classes only Serialize, and what they return is the payload length that MessageCodec.Encode
 * writes into the frame header. The four row classes derive from SerializeAble, can both write and
 * read themselves, and reach a message as lists read by MessageSerializer.ReadList_ helpers. Every
 * Serialize and Deserialize measures its byte count as the stream position after its work minus
 * the position before it.
 */
using System.Collections.Generic;
using System.IO;

namespace Network.Messages
{
    /// <summary>
    /// One member of the arena roster, as the server sends it in GS2U_UpdateArenaTeamMember.
    /// </summary>
    public class ArenaTeamMemberInfo : SerializeAble
    {
        /// <summary>
        /// The member's key: the roster update matches members by this value, and
        /// DeleteArenaTeamMember and ArenaTeamMemberPrepare name one member with a ulong m_id of
        /// the same width.
        /// </summary>
        public ulong m_id;
        public ulong m_code;
        /// <summary>
        /// Starts empty rather than null, so a row built in code holds a string until the caller or
        /// Deserialize sets the name.
        /// </summary>
        public string m_name = string.Empty;
        public bool m_isLeader;
        public byte m_level;
        public byte m_career;
        public ulong m_force;
        public uint m_arenaVal;
        /// <summary>
        /// The ready flag; ArenaTeamMemberPrepare later changes it for one member at a time.
        /// </summary>
        public bool m_isPrepare;

        public ArenaTeamMemberInfo()
        {
        }

        /// <summary>
        /// Writes the fields in exactly the order Deserialize reads them. Nothing on the wire in
        /// this code marks where one field ends, so reordering, retyping or adding a field on one
        /// side alone shifts every later field.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            // Taken before the first write so the result counts only this row's bytes, even when
            // the row sits inside a list or behind a frame header. For example, a start at 6 and
            // an end at 40 returns 34.
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_UInt64(writer, this.m_id);
            MessageSerializer.Write_UInt64(writer, this.m_code);
            MessageSerializer.Write_String(writer, this.m_name);
            MessageSerializer.Write_Boolean(writer, this.m_isLeader);
            MessageSerializer.Write_Byte(writer, this.m_level);
            MessageSerializer.Write_Byte(writer, this.m_career);
            MessageSerializer.Write_UInt64(writer, this.m_force);
            MessageSerializer.Write_UInt32(writer, this.m_arenaVal);
            MessageSerializer.Write_Boolean(writer, this.m_isPrepare);

            // The difference fits an int for any single row; callers add these counts up to get a
            // body length.
            return (int)(writer.BaseStream.Position - totalBytesNum);
        }

        /// <summary>
        /// Mirrors Serialize field by field. A reader that runs short partway through leaves the
        /// fields already read set and the rest at their old values.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_id = MessageSerializer.Read_UInt64(reader);
            this.m_code = MessageSerializer.Read_UInt64(reader);
            this.m_name = MessageSerializer.Read_String(reader);
            this.m_isLeader = MessageSerializer.Read_Boolean(reader);
            this.m_level = MessageSerializer.Read_Byte(reader);
            this.m_career = MessageSerializer.Read_Byte(reader);
            this.m_force = MessageSerializer.Read_UInt64(reader);
            this.m_arenaVal = MessageSerializer.Read_UInt32(reader);
            this.m_isPrepare = MessageSerializer.Read_Boolean(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound roster update: the members to add or refresh, matched by m_id.
    /// </summary>
    public class GS2U_UpdateArenaTeamMember : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_UpdateArenaTeamMember;
        /// <summary>
        /// Null until Deserialize runs; the list, and how its length is encoded, come from the
        /// ReadList helper.
        /// </summary>
        public List<ArenaTeamMemberInfo> m_teamMemberInfos;

        public GS2U_UpdateArenaTeamMember()
        {
        }

        /// <summary>
        /// The entry point for inbound decoding. It returns the base type so one signature serves
        /// every inbound message.
        /// </summary>
        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_UpdateArenaTeamMember result = new GS2U_UpdateArenaTeamMember();
            result.Deserialize(s);
            return result;
        }

        /// <summary>
        /// Returns the same value as the ID constant. The constant lets callers name the type
        /// without an instance, and GetId serves code that only holds a BaseMessage.
        /// </summary>
        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_UpdateArenaTeamMember;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // No count is read here; the helper reads the whole list, so this body is the list's
            // bytes alone.
            this.m_teamMemberInfos = MessageSerializer.ReadList_ArenaTeamMemberInfo(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound removal of one roster member. m_isMyself is set when the member left by their own
    /// action.
    /// </summary>
    public class DeleteArenaTeamMember : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_DeleteArenaTeamMember;
        public ulong m_id;
        /// <summary>
        /// Distinguishes a member who left by their own action from any other removal; the m_id
        /// that precedes it is read first.
        /// </summary>
        public bool m_isMyself;

        public DeleteArenaTeamMember()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            DeleteArenaTeamMember result = new DeleteArenaTeamMember();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_DeleteArenaTeamMember;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_id = MessageSerializer.Read_UInt64(reader);
            // Read after m_id; the two fields together make the whole body.
            this.m_isMyself = MessageSerializer.Read_Boolean(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound: the fighter with this role id (an ArenaRole.m_id of GS2U_ArenaRoleList) died.
    /// </summary>
    public class GS2U_ArenaRoleDead : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_ArenaRoleDead;
        /// <summary>
        /// Matches an ArenaRole.m_id from GS2U_ArenaRoleList, not a roster position.
        /// </summary>
        public ulong m_id;

        public GS2U_ArenaRoleDead()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_ArenaRoleDead result = new GS2U_ArenaRoleDead();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_ArenaRoleDead;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_id = MessageSerializer.Read_UInt64(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// One fighter's line of the arena result: name, server, kills and the arena value gained.
    /// </summary>
    public class ArenaBattleRole : SerializeAble
    {
        public string m_name = string.Empty;
        public string m_servername = string.Empty;
        /// <summary>
        /// A ushort, so a kill count beyond 65535 cannot be carried.
        /// </summary>
        public ushort m_killnum;
        /// <summary>
        /// The arena value gained in this battle; ArenaTeamMemberInfo and the rank rows also carry
        /// a uint m_arenaVal.
        /// </summary>
        public uint m_arenaVal;

        public ArenaBattleRole()
        {
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_String(writer, this.m_name);
            MessageSerializer.Write_String(writer, this.m_servername);
            MessageSerializer.Write_UInt16(writer, this.m_killnum);
            MessageSerializer.Write_UInt32(writer, this.m_arenaVal);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }

        /// <summary>
        /// Reads name, server name, kills and value in that order, matching Serialize above.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_name = MessageSerializer.Read_String(reader);
            this.m_servername = MessageSerializer.Read_String(reader);
            this.m_killnum = MessageSerializer.Read_UInt16(reader);
            this.m_arenaVal = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound arena result: whether the local side won, then one line per fighter.
    /// </summary>
    public class GS2U_ArenaBattleList : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_ArenaBattleList;
        /// <summary>
        /// Read before the list, so a reader that changes the field order must keep the flag first.
        /// </summary>
        public bool m_isWin;
        public List<ArenaBattleRole> m_battleList;

        public GS2U_ArenaBattleList()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_ArenaBattleList result = new GS2U_ArenaBattleList();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_ArenaBattleList;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_isWin = MessageSerializer.Read_Boolean(reader);
            // Null until Deserialize; each entry is one fighter's result line.
            this.m_battleList = MessageSerializer.ReadList_ArenaBattleRole(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound matchmaking flag: true while the roster is queued for a match.
    /// </summary>
    public class CrosArenaMatch : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_CrosArenaMatch;
        /// <summary>
        /// True while queued for a match; a later message with false ends the queued state.
        /// </summary>
        public bool m_isMatch;

        public CrosArenaMatch()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            CrosArenaMatch result = new CrosArenaMatch();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_CrosArenaMatch;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_isMatch = MessageSerializer.Read_Boolean(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound ready state of one roster member.
    /// </summary>
    public class ArenaTeamMemberPrepare : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_ArenaTeamMemberPrepare;
        public ulong m_id;
        /// <summary>
        /// Carries a single member's ready state, not the whole roster, so a listener updates only
        /// the row whose m_id matches.
        /// </summary>
        public bool m_isPrepare;

        public ArenaTeamMemberPrepare()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            ArenaTeamMemberPrepare result = new ArenaTeamMemberPrepare();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_ArenaTeamMemberPrepare;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_id = MessageSerializer.Read_UInt64(reader);
            this.m_isPrepare = MessageSerializer.Read_Boolean(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// One row of the current arena ranking.
    /// </summary>
    public class CrosArenaBattleRank : SerializeAble
    {
        /// <summary>
        /// The rank as a ushort, read first; a row's place in the list and its m_rankID are
        /// separate values.
        /// </summary>
        public ushort m_rankID;
        /// <summary>
        /// The ranked role's id, a ulong like the roster's m_id.
        /// </summary>
        public ulong m_roleID;
        public string m_name = string.Empty;
        public string m_servername = string.Empty;
        public byte m_career;
        public ulong m_force;
        public uint m_arenaVal;

        public CrosArenaBattleRank()
        {
        }

        /// <summary>
        /// Same field order as Deserialize; CrosArenaBattleHighRank differs only in a uint time in
        /// place of this ushort rank, so the two row types cannot read each other's bytes.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_UInt16(writer, this.m_rankID);
            MessageSerializer.Write_UInt64(writer, this.m_roleID);
            MessageSerializer.Write_String(writer, this.m_name);
            MessageSerializer.Write_String(writer, this.m_servername);
            MessageSerializer.Write_Byte(writer, this.m_career);
            MessageSerializer.Write_UInt64(writer, this.m_force);
            MessageSerializer.Write_UInt32(writer, this.m_arenaVal);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_rankID = MessageSerializer.Read_UInt16(reader);
            this.m_roleID = MessageSerializer.Read_UInt64(reader);
            this.m_name = MessageSerializer.Read_String(reader);
            this.m_servername = MessageSerializer.Read_String(reader);
            this.m_career = MessageSerializer.Read_Byte(reader);
            this.m_force = MessageSerializer.Read_UInt64(reader);
            this.m_arenaVal = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound current arena ranking.
    /// </summary>
    public class GS2U_CrosArenaBattleRanks : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_CrosArenaBattleRanks;
        public List<CrosArenaBattleRank> m_ranks;

        public GS2U_CrosArenaBattleRanks()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_CrosArenaBattleRanks result = new GS2U_CrosArenaBattleRanks();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_CrosArenaBattleRanks;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_ranks = MessageSerializer.ReadList_CrosArenaBattleRank(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// One row of the arena history: m_time is the server time (seconds since 1970) of the entry.
    /// </summary>
    public class CrosArenaBattleHighRank : SerializeAble
    {
        /// <summary>
        /// Seconds since 1970 as a uint, written and read first in the row.
        /// </summary>
        public uint m_time;
        public ulong m_roleID;
        public string m_name = string.Empty;
        public string m_servername = string.Empty;
        public byte m_career;
        public ulong m_force;
        public uint m_arenaVal;

        public CrosArenaBattleHighRank()
        {
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_UInt32(writer, this.m_time);
            MessageSerializer.Write_UInt64(writer, this.m_roleID);
            MessageSerializer.Write_String(writer, this.m_name);
            MessageSerializer.Write_String(writer, this.m_servername);
            MessageSerializer.Write_Byte(writer, this.m_career);
            MessageSerializer.Write_UInt64(writer, this.m_force);
            MessageSerializer.Write_UInt32(writer, this.m_arenaVal);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }

        /// <summary>
        /// Reads the time first, then the same role fields that CrosArenaBattleRank reads after its
        /// rank.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_time = MessageSerializer.Read_UInt32(reader);
            this.m_roleID = MessageSerializer.Read_UInt64(reader);
            this.m_name = MessageSerializer.Read_String(reader);
            this.m_servername = MessageSerializer.Read_String(reader);
            this.m_career = MessageSerializer.Read_Byte(reader);
            this.m_force = MessageSerializer.Read_UInt64(reader);
            this.m_arenaVal = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Inbound arena history ("hall of fame").
    /// </summary>
    public class GS2U_CrosArenaBattleHighRanks : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_CrosArenaBattleHighRanks;
        public List<CrosArenaBattleHighRank> m_ranks;

        public GS2U_CrosArenaBattleHighRanks()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_CrosArenaBattleHighRanks result = new GS2U_CrosArenaBattleHighRanks();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_CrosArenaBattleHighRanks;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // Null until Deserialize; the helper reads the rows as CrosArenaBattleHighRank, not
            // CrosArenaBattleRank, so the two lists stay separate types.
            this.m_ranks = MessageSerializer.ReadList_CrosArenaBattleHighRank(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Outbound request with an empty body: the local player opens an arena roster.
    /// </summary>
    public class U2GS_ReadyArena : BaseMessage
    {
        /// <summary>
        /// Has no fields: sending the request is the whole message.
        /// </summary>
        public const MessageType ID = MessageType.MSG_U2GS_ReadyArena;

        public U2GS_ReadyArena()
        {
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_ReadyArena;
        }

        /// <summary>
        /// Writes nothing and returns 0. MessageCodec.Encode then puts 0 in the length slot, giving
        /// a 6-byte frame of the Int32 length and the UInt16 type alone.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Outbound: the leader asks to add the team member with this role id to the roster.
    /// </summary>
    public class U2GS_AddArenaTeamMember : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_AddArenaTeamMember;
        /// <summary>
        /// The role id of the team member to add; the reply arrives as a GS2U_UpdateArenaTeamMember
        /// keyed by the same kind of id.
        /// </summary>
        public ulong m_id;

        public U2GS_AddArenaTeamMember()
        {
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_AddArenaTeamMember;
        }

        /// <summary>
        /// Writes only m_id, and the count it returns becomes the frame's payload length.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_UInt64(writer, this.m_id);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }
}
