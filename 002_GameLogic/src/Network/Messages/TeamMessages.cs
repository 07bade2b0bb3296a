/*
 * Defines the team protocol: SerializeAble records for a member, a teammate position and a
 * fighting-capacity entry; GS2U messages the client reads; and U2GS messages it sends. Incoming
 * messages are built by a static Create that constructs an instance and runs its Deserialize.
 * Outgoing ones override Serialize, or nothing beyond GetId. Most incoming team messages open with
 * an m_teamType byte, so it is read before their other fields. Every override measures its byte
 * count as the change in BaseStream.Position, and write and read orders must match field for
 * field.
 */
using System.Collections.Generic;
using System.IO;

namespace Network.Messages
{
    /// <summary>
    /// One team member as the server sends it; a zero m_code means the member is offline.
    /// </summary>
    public class TeamMemberInfo : SerializeAble
    {
        /// <summary>
        /// m_playerID names the member. m_code is a separate 64-bit value, and
        /// GS2U_TeamMemberOnline delivers a new one for a member.
        /// </summary>
        public ulong m_playerID;
        public ulong m_code;
        public string m_playerName = string.Empty;
        public ushort m_level;
        public byte m_career;
        /// <summary>
        /// Health percent fits in one byte, so anything from 0 to 255 can arrive. Nothing here
        /// clamps it to 100.
        /// </summary>
        public byte m_hpPercent;
        public ushort m_mapID;

        /// <summary>
        /// Writes seven fields in a fixed order: id, code, name, level, career, HP percent, map id.
        /// Deserialize below reads the same sequence, so adding a field means inserting it at the
        /// same place in both methods.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_UInt64(writer, this.m_playerID);
            MessageSerializer.Write_UInt64(writer, this.m_code);
            MessageSerializer.Write_String(writer, this.m_playerName);
            MessageSerializer.Write_UInt16(writer, this.m_level);
            MessageSerializer.Write_Byte(writer, this.m_career);
            MessageSerializer.Write_Byte(writer, this.m_hpPercent);
            MessageSerializer.Write_UInt16(writer, this.m_mapID);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }

        /// <summary>
        /// Returns the bytes consumed by the seven reads. For example, a stream at Position 12
        /// before and 42 after gives 30.
        /// </summary>
        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_playerID = MessageSerializer.Read_UInt64(reader);
            this.m_code = MessageSerializer.Read_UInt64(reader);
            this.m_playerName = MessageSerializer.Read_String(reader);
            this.m_level = MessageSerializer.Read_UInt16(reader);
            this.m_career = MessageSerializer.Read_Byte(reader);
            this.m_hpPercent = MessageSerializer.Read_Byte(reader);
            this.m_mapID = MessageSerializer.Read_UInt16(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// A teammate's position on its map, for the map panel.
    /// </summary>
    public class TeammateLocationInfo : SerializeAble
    {
        public ulong m_playerID;
        /// <summary>
        /// Only two single-precision coordinates travel in this record; there is no third axis.
        /// </summary>
        public float m_x;
        public float m_y;

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            // The id comes first, then x, then y. Deserialize mirrors this order exactly, so
            // swapping x and y on one side would mirror every position.
            MessageSerializer.Write_UInt64(writer, this.m_playerID);
            MessageSerializer.Write_Single(writer, this.m_x);
            MessageSerializer.Write_Single(writer, this.m_y);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_playerID = MessageSerializer.Read_UInt64(reader);
            this.m_x = MessageSerializer.Read_Single(reader);
            this.m_y = MessageSerializer.Read_Single(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// A teammate's fighting capacity.
    /// </summary>
    public class FightingCapacityInfo : SerializeAble
    {
        public ulong m_roleID;
        /// <summary>
        /// Carried as unsigned 64-bit. Converting it to int or long for display can overflow for
        /// large values.
        /// </summary>
        public ulong m_fightingCapacity;

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            // Role id, then capacity, both 64-bit. Deserialize reads them back in the same order.
            MessageSerializer.Write_UInt64(writer, this.m_roleID);
            MessageSerializer.Write_UInt64(writer, this.m_fightingCapacity);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_roleID = MessageSerializer.Read_UInt64(reader);
            this.m_fightingCapacity = MessageSerializer.Read_UInt64(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The whole team: leader, team id and every member. Scene forwards it to TeamManager.
    /// </summary>
    public class GS2U_TeamInfo : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_TeamInfo;
        /// <summary>
        /// The team type leads the payload and is read before the leader id.
        /// </summary>
        public byte m_teamType;
        public ulong m_leaderID;
        /// <summary>
        /// Read with Read_Int64, so the team id is signed here, while player ids in this file are
        /// unsigned. Comparing them across types needs a cast.
        /// </summary>
        public long m_teamID;
        /// <summary>
        /// Empty until Deserialize, which replaces it with the list ReadList_TeamMemberInfo
        /// returns. The list holds only the members carried by this message, not a merge with
        /// earlier ones.
        /// </summary>
        public List<TeamMemberInfo> m_info_list = new List<TeamMemberInfo>();

        /// <summary>
        /// Factory used for every incoming message in this file: it constructs, deserializes from s
        /// and discards the byte count.
        /// </summary>
        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_TeamInfo result = new GS2U_TeamInfo();
            result.Deserialize(s);
            return result;
        }

        /// <summary>
        /// Returns the same MessageType as the ID constant. Each class repeats the literal, so a
        /// changed id must be edited in both places.
        /// </summary>
        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_TeamInfo;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_teamType = MessageSerializer.Read_Byte(reader);
            this.m_leaderID = MessageSerializer.Read_UInt64(reader);
            this.m_teamID = MessageSerializer.Read_Int64(reader);
            // The member list comes last, after the three fixed-size fields.
            this.m_info_list = MessageSerializer.ReadList_TeamMemberInfo(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Someone invites us into a team (invite type 1) or asks to join ours (2); answered with U2GS_AckInviteTeam.
    /// </summary>
    public class GS2U_BeenInviteTeam : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_BeenInviteTeam;
        public byte m_teamType;
        public ulong m_inviterPlayerID;
        /// <summary>
        /// Holds the invite type named in the class summary. U2GS_AckInviteTeam carries a field of
        /// the same name and type for the answer.
        /// </summary>
        public byte m_inviteType;
        public string m_inviterPlayerName = string.Empty;

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_BeenInviteTeam result = new GS2U_BeenInviteTeam();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_BeenInviteTeam;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // The fixed-size fields are read first: team type, inviter id, then invite type. The
            // inviter's name is read last.
            this.m_teamType = MessageSerializer.Read_Byte(reader);
            this.m_inviterPlayerID = MessageSerializer.Read_UInt64(reader);
            this.m_inviteType = MessageSerializer.Read_Byte(reader);
            this.m_inviterPlayerName = MessageSerializer.Read_String(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// A member joined the team.
    /// </summary>
    public class GS2U_AddTeamMemberInfo : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_AddTeamMemberInfo;
        public byte m_teamType;
        /// <summary>
        /// Has no initializer, so it stays null until Deserialize fills it. An instance built
        /// without Create holds no member.
        /// </summary>
        public TeamMemberInfo m_memberInfo;

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_AddTeamMemberInfo result = new GS2U_AddTeamMemberInfo();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_AddTeamMemberInfo;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_teamType = MessageSerializer.Read_Byte(reader);
            // The nested member record follows the team-type byte directly, with nothing between
            // them.
            this.m_memberInfo = MessageSerializer.Read_TeamMemberInfo(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// A member was removed from the team.
    /// </summary>
    public class GS2U_DelTeammateInfo : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_DelTeammateInfo;
        public byte m_teamType;
        /// <summary>
        /// Id of the member removed; compare it against TeamMemberInfo.m_playerID.
        /// </summary>
        public ulong m_teammateID;

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_DelTeammateInfo result = new GS2U_DelTeammateInfo();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_DelTeammateInfo;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // Same two-field layout as GS2U_TeammateLeaveAwayTeam. Only the message id tells a
            // removal from a voluntary leave.
            this.m_teamType = MessageSerializer.Read_Byte(reader);
            this.m_teammateID = MessageSerializer.Read_UInt64(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// A member left the team.
    /// </summary>
    public class GS2U_TeammateLeaveAwayTeam : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_TeammateLeaveAwayTeam;
        public byte m_teamType;
        public ulong m_teammateID;

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_TeammateLeaveAwayTeam result = new GS2U_TeammateLeaveAwayTeam();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_TeammateLeaveAwayTeam;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // Team type, then the leaving member's id. The layout matches GS2U_DelTeammateInfo
            // byte for byte.
            this.m_teamType = MessageSerializer.Read_Byte(reader);
            this.m_teammateID = MessageSerializer.Read_UInt64(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The team has a new leader.
    /// </summary>
    public class GS2U_TeamChangeLeader : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_TeamChangeLeader;
        public byte m_teamType;
        /// <summary>
        /// The new leader's player id, in the same unsigned form as GS2U_TeamInfo.m_leaderID.
        /// </summary>
        public ulong m_newLeaderID;

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_TeamChangeLeader result = new GS2U_TeamChangeLeader();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_TeamChangeLeader;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_teamType = MessageSerializer.Read_Byte(reader);
            // The team type is followed by the new leader id.
            this.m_newLeaderID = MessageSerializer.Read_UInt64(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The leader kicked us out.
    /// </summary>
    public class GS2U_KickOutByLeader : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_KickOutByLeader;
        /// <summary>
        /// The payload is only the team type; no player id is carried.
        /// </summary>
        public byte m_teamType;

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_KickOutByLeader result = new GS2U_KickOutByLeader();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_KickOutByLeader;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // Reads a single byte, so the method returns the position change from that one read.
            this.m_teamType = MessageSerializer.Read_Byte(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The team was disbanded.
    /// </summary>
    public class GS2U_TeamDisbanded : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_TeamDisbanded;
        public byte m_teamType;

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_TeamDisbanded result = new GS2U_TeamDisbanded();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_TeamDisbanded;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // As with GS2U_KickOutByLeader, only the team type is read, so the two messages share
            // one layout and differ only by id.
            this.m_teamType = MessageSerializer.Read_Byte(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Answer to U2GS_RequestNearByTeamInfo.
    /// </summary>
    public class GS2U_NearTeamInfo : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_NearTeamInfo;
        /// <summary>
        /// The only field this class declares, so nothing beyond the team type is read from an
        /// answer to U2GS_RequestNearByTeamInfo.
        /// </summary>
        public byte m_teamType;

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_NearTeamInfo result = new GS2U_NearTeamInfo();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_NearTeamInfo;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // Reads just the team-type byte.
            this.m_teamType = MessageSerializer.Read_Byte(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// A member came online with a new session code.
    /// </summary>
    public class GS2U_TeamMemberOnline : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_TeamMemberOnline;
        public byte m_teamType;
        public ulong m_playerID;
        public ushort m_level;
        /// <summary>
        /// The member's new code. TeamMemberInfo treats a zero code as offline, so this value is
        /// what marks the member as online.
        /// </summary>
        public ulong m_code;

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_TeamMemberOnline result = new GS2U_TeamMemberOnline();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_TeamMemberOnline;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_teamType = MessageSerializer.Read_Byte(reader);
            this.m_playerID = MessageSerializer.Read_UInt64(reader);
            this.m_level = MessageSerializer.Read_UInt16(reader);
            // The order is team type, player id, level, then code. Here the code follows the
            // level, whereas in TeamMemberInfo it follows the id directly, so the two records
            // cannot share a reader.
            this.m_code = MessageSerializer.Read_UInt64(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// A member went offline.
    /// </summary>
    public class GS2U_TeamMemberOffline : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_TeamMemberOffline;
        public byte m_teamType;
        /// <summary>
        /// Id of the member who went offline. No code is sent, unlike GS2U_TeamMemberOnline.
        /// </summary>
        public ulong m_playerID;

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_TeamMemberOffline result = new GS2U_TeamMemberOffline();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_TeamMemberOffline;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_teamType = MessageSerializer.Read_Byte(reader);
            // Team type, then player id, the same layout as the leave and removal messages.
            this.m_playerID = MessageSerializer.Read_UInt64(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// A member's level, HP percent and map.
    /// </summary>
    public class GS2U_TeamMemberExtInfo : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_TeamMemberExtInfo;
        /// <summary>
        /// This message has no team-type byte; its payload starts directly with the role id.
        /// </summary>
        public ulong m_roleID;
        public ushort m_level;
        /// <summary>
        /// HP percent in one byte, the same field that TeamMemberInfo names m_hpPercent.
        /// </summary>
        public byte m_hpPC;
        public ushort m_mapID;

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_TeamMemberExtInfo result = new GS2U_TeamMemberExtInfo();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_TeamMemberExtInfo;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // Role id, level, HP percent, map id. This is the tail of TeamMemberInfo's layout
            // without the code, name or career.
            this.m_roleID = MessageSerializer.Read_UInt64(reader);
            this.m_level = MessageSerializer.Read_UInt16(reader);
            this.m_hpPC = MessageSerializer.Read_Byte(reader);
            this.m_mapID = MessageSerializer.Read_UInt16(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Teammates' positions while the map panel is open.
    /// </summary>
    public class GS2U_TeammateLocation : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_TeammateLocation;
        /// <summary>
        /// Starts empty and is replaced wholesale by Deserialize. A teammate missing from one
        /// message is absent from that message's list.
        /// </summary>
        public List<TeammateLocationInfo> m_teammateLocations = new List<TeammateLocationInfo>();

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_TeammateLocation result = new GS2U_TeammateLocation();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_TeammateLocation;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // The payload is one list of TeammateLocationInfo, and its count and framing are left
            // to ReadList_TeammateLocationInfo.
            this.m_teammateLocations = MessageSerializer.ReadList_TeammateLocationInfo(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Answer to U2GS_RequestFightingCapacity.
    /// </summary>
    public class GS2U_RequestFightingCapacity : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_RequestFightingCapacity;
        /// <summary>
        /// Starts empty and is replaced by Deserialize, with one entry per record in the message.
        /// </summary>
        public List<FightingCapacityInfo> m_fightingCapacityInfos = new List<FightingCapacityInfo>();

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_RequestFightingCapacity result = new GS2U_RequestFightingCapacity();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_RequestFightingCapacity;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // Only a list is read; there is no team-type byte before it.
            this.m_fightingCapacityInfos = MessageSerializer.ReadList_FightingCapacityInfo(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The quick-team request was accepted; matching has started.
    /// </summary>
    public class GS2U_FastTeamAck : BaseMessage
    {
        /// <summary>
        /// Declares no fields and overrides no Deserialize, so Create runs the inherited
        /// Deserialize.
        /// </summary>
        public const MessageType ID = MessageType.MSG_GS2U_FastTeamAck;

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_FastTeamAck result = new GS2U_FastTeamAck();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_FastTeamAck;
        }
    }

    /// <summary>
    /// Quick-team matching succeeded; m_time is the wait before entering the instance.
    /// </summary>
    public class GS2U_FastTeamSucc : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_FastTeamSucc;
        /// <summary>
        /// The wait as an unsigned 32-bit number; its unit is not fixed in this class.
        /// </summary>
        public uint m_time;

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_FastTeamSucc result = new GS2U_FastTeamSucc();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_FastTeamSucc;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // One read, so the returned count is the size of this single field.
            this.m_time = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The leader gathers the team to follow into an instance.
    /// </summary>
    public class GS2U_GatherTeammate : BaseMessage
    {
        /// <summary>
        /// Like GS2U_FastTeamAck, it has no fields and no Deserialize override, and Create relies
        /// on the inherited one.
        /// </summary>
        public const MessageType ID = MessageType.MSG_GS2U_GatherTeammate;

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_GatherTeammate result = new GS2U_GatherTeammate();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_GatherTeammate;
        }
    }

    /// <summary>
    /// Whether a member follows the leader into instances.
    /// </summary>
    public class GS2U_TeammateFollowState : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_TeammateFollowState;
        public ulong m_roleID;
        /// <summary>
        /// Paired with m_roleID so the state can be applied to the named teammate.
        /// </summary>
        public bool m_isFollow;

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_TeammateFollowState result = new GS2U_TeammateFollowState();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_TeammateFollowState;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_roleID = MessageSerializer.Read_UInt64(reader);
            // The boolean comes after the 64-bit role id. GS2U_FollowState carries the same flag
            // with no id.
            this.m_isFollow = MessageSerializer.Read_Boolean(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The server's answer to U2GS_FollowState for the local player.
    /// </summary>
    public class GS2U_FollowState : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_FollowState;
        /// <summary>
        /// No id is sent, so the flag concerns only the local player.
        /// </summary>
        public bool m_isFollow;

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_FollowState result = new GS2U_FollowState();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_FollowState;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_isFollow = MessageSerializer.Read_Boolean(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Invite, apply in, remove a member or hand over the lead (TeamManager.TTeamOpType).
    /// </summary>
    public class U2GS_OperateTeam : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_OperateTeam;
        /// <summary>
        /// A one-byte operation code. m_operatedID is the player it applies to.
        /// </summary>
        public byte m_operateType;
        public ulong m_operatedID;

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_OperateTeam;
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            // The operation byte goes first, then the target id. Both are written even when the
            // operation targets no particular player.
            MessageSerializer.Write_Byte(writer, this.m_operateType);
            MessageSerializer.Write_UInt64(writer, this.m_operatedID);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The answer to GS2U_BeenInviteTeam: 1 agree, 0 refuse.
    /// </summary>
    public class U2GS_AckInviteTeam : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_AckInviteTeam;
        /// <summary>
        /// 1 agrees and 0 refuses, written as a raw byte with no check.
        /// </summary>
        public byte m_isAgree;
        public byte m_inviteType;
        public ulong m_inviterPlayerID;

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_AckInviteTeam;
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            // Order is agree flag, invite type, inviter id. The type and id have the same types as
            // the matching fields of GS2U_BeenInviteTeam.
            MessageSerializer.Write_Byte(writer, this.m_isAgree);
            MessageSerializer.Write_Byte(writer, this.m_inviteType);
            MessageSerializer.Write_UInt64(writer, this.m_inviterPlayerID);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Asks for the teams nearby.
    /// </summary>
    public class U2GS_RequestNearByTeamInfo : BaseMessage
    {
        /// <summary>
        /// No fields and no Serialize override; only GetId tells this request apart.
        /// </summary>
        public const MessageType ID = MessageType.MSG_U2GS_RequestNearByTeamInfo;

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_RequestNearByTeamInfo;
        }
    }

    /// <summary>
    /// Leaves the team.
    /// </summary>
    public class U2GS_LeaveAwayTeam : BaseMessage
    {
        /// <summary>
        /// Like U2GS_RequestNearByTeamInfo, it carries no fields and overrides only GetId.
        /// </summary>
        public const MessageType ID = MessageType.MSG_U2GS_LeaveAwayTeam;

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_LeaveAwayTeam;
        }
    }

    /// <summary>
    /// Asks for the teammates' fighting capacity.
    /// </summary>
    public class U2GS_RequestFightingCapacity : BaseMessage
    {
        /// <summary>
        /// Has no payload fields. The answer arrives as GS2U_RequestFightingCapacity, which shares
        /// the name but uses a different MessageType.
        /// </summary>
        public const MessageType ID = MessageType.MSG_U2GS_RequestFightingCapacity;

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_RequestFightingCapacity;
        }
    }

    /// <summary>
    /// The leader gathers the team.
    /// </summary>
    public class U2GS_GatherTeammate : BaseMessage
    {
        /// <summary>
        /// Has no fields. The matching incoming message is GS2U_GatherTeammate.
        /// </summary>
        public const MessageType ID = MessageType.MSG_U2GS_GatherTeammate;

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_GatherTeammate;
        }
    }

    /// <summary>
    /// Whether to follow the leader into instances.
    /// </summary>
    public class U2GS_FollowState : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_FollowState;
        /// <summary>
        /// The requested follow state. The server's answer comes back in
        /// GS2U_FollowState.m_isFollow.
        /// </summary>
        public bool m_isFollow;

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_FollowState;
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            // The single boolean is the entire payload, written through Write_Boolean.
            MessageSerializer.Write_Boolean(writer, this.m_isFollow);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The map panel opened or closed: the server sends teammates' positions while it is open.
    /// </summary>
    public class U2GS_IsOpenMapPanel : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_IsOpenMapPanel;
        /// <summary>
        /// True when the panel opens and false when it closes.
        /// </summary>
        public bool m_isOpen;

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_IsOpenMapPanel;
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            // Writes only the open flag. The method returns the position change from that one
            // write.
            MessageSerializer.Write_Boolean(writer, this.m_isOpen);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }
}
