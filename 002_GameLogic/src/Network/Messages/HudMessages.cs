/*
 * Carries the skill, skill-slot, transform and chat messages between the client and the game
 * server. Only U2GS_UseSkillRequest goes out, writing the skill id and then the by-hand flag.
 * Every other class is inbound and is built by its static Create, which makes an empty message,
 * runs Deserialize on the reader and returns it as a BaseMessage. Each Deserialize reads its
 * fields in one fixed order that must match the server's, and every method reports the bytes it
 * moved as the change in stream position.
 */
using System.Collections.Generic;
using System.IO;

namespace Network.Messages
{
    /// <summary>
    /// The local player asks the server to cast a skill; m_byHand is 1 when the player pressed a
    /// button for it.
    /// </summary>
    public class U2GS_UseSkillRequest : BaseMessage
    {
        /// <summary>
        /// The constant and GetId return the same MessageType and must change together.
        /// </summary>
        public const MessageType ID = MessageType.MSG_U2GS_UseSkillRequest;
        public uint m_skillID;
        public byte m_byHand;

        public U2GS_UseSkillRequest()
        {
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_U2GS_UseSkillRequest;
        }

        /// <summary>
        /// Writes only. There is no Deserialize override, so reading this message falls back to
        /// BaseMessage, which reads nothing and returns 0.
        /// </summary>
        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            // Skill id first, then the flag byte. The byte count returned covers both, whatever
            // sizes MessageSerializer gives them.
            MessageSerializer.Write_UInt32(writer, this.m_skillID);
            MessageSerializer.Write_Byte(writer, this.m_byHand);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The role's skills at world entry: its basic attacks and, per pad slot (slot n at index n-1,
    /// 0 for empty), the skill placed there; the slots listed are the open ones.
    /// </summary>
    public class GS2U_InitiativeSkillSlotInfo : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_InitiativeSkillSlotInfo;
        public ulong m_code;
        /// <summary>
        /// Start empty so a message that has not been read has lists rather than null; Deserialize
        /// replaces both.
        /// </summary>
        public List<uint> m_generalSkills = new List<uint>();
        public List<uint> m_slotSkills = new List<uint>();

        public GS2U_InitiativeSkillSlotInfo()
        {
        }

        /// <summary>
        /// Makes an empty message and fills it from the reader in one step. The caller gets it as a
        /// BaseMessage, and the byte count from Deserialize is dropped.
        /// </summary>
        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_InitiativeSkillSlotInfo result = new GS2U_InitiativeSkillSlotInfo();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_InitiativeSkillSlotInfo;
        }

        public override int Deserialize(BinaryReader reader)
        {
            // Marks the start position, so the return value is the number of bytes this message
            // consumed.
            long totalBytesNum = reader.BaseStream.Position;

            this.m_code = MessageSerializer.Read_UInt64(reader);
            // Both lists are read whole by Read_List_UInt32, general skills before slot skills.
            // The length of m_slotSkills gives the number of open slots, so a list of four entries
            // means slots 1 to 4 are open.
            this.m_generalSkills = MessageSerializer.Read_List_UInt32(reader);
            this.m_slotSkills = MessageSerializer.Read_List_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// A skill was placed into (m_mark 1) or taken out of (m_mark 0) a slot; m_slotType is a
    /// SkillTypeMark (Play or TransformSkill).
    /// </summary>
    public class GS2U_ChangeSkillSlotInfo : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_ChangeSkillSlotInfo;
        public ulong m_code;
        public byte m_slotType;
        /// <summary>
        /// The slot index of the change, read as a UInt32 right after the slot type byte.
        /// </summary>
        public uint m_index;
        public uint m_mark;
        public uint m_oldIndex;
        public uint m_oldID;
        public uint m_skillID;

        public GS2U_ChangeSkillSlotInfo()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_ChangeSkillSlotInfo result = new GS2U_ChangeSkillSlotInfo();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_ChangeSkillSlotInfo;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // Seven fields come in this fixed order: the code, the slot type byte, then five
            // UInt32 values. Reading one field out of place shifts every field after it.
            this.m_code = MessageSerializer.Read_UInt64(reader);
            this.m_slotType = MessageSerializer.Read_Byte(reader);
            this.m_index = MessageSerializer.Read_UInt32(reader);
            this.m_mark = MessageSerializer.Read_UInt32(reader);
            // m_oldIndex and m_oldID come after m_mark and before the new skill id. Deserialize
            // stores them as read and does not relate them to m_index.
            this.m_oldIndex = MessageSerializer.Read_UInt32(reader);
            this.m_oldID = MessageSerializer.Read_UInt32(reader);
            this.m_skillID = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The server accepted a cast: the skill cools down for m_cd seconds.
    /// </summary>
    public class GS2U_SkillCD : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_SkillCD;
        public ulong m_code;
        /// <summary>
        /// Read as a signed Int32, while the other skill ids in these messages are UInt32, so
        /// comparing them needs a cast.
        /// </summary>
        public int m_skillID;
        /// <summary>
        /// Seconds as a 32-bit float; for example, 1.5 means a cooldown of one and a half seconds.
        /// </summary>
        public float m_cd;

        public GS2U_SkillCD()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_SkillCD result = new GS2U_SkillCD();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_SkillCD;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // The order is code, skill id, then cooldown, and it must match the sender's order.
            this.m_code = MessageSerializer.Read_UInt64(reader);
            this.m_skillID = MessageSerializer.Read_Int32(reader);
            this.m_cd = MessageSerializer.Read_Single(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The stored charges of a count-limited skill.
    /// </summary>
    public class GS2U_SkillSaveNumber : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_SkillSaveNumber;
        public uint m_skillID;
        /// <summary>
        /// A signed count, read after the skill id and kept as sent, with no clamping here.
        /// </summary>
        public int m_number;

        public GS2U_SkillSaveNumber()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_SkillSaveNumber result = new GS2U_SkillSaveNumber();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_SkillSaveNumber;
        }

        public override int Deserialize(BinaryReader reader)
        {
            // The skill id comes before the count; both are 32-bit values.
            long totalBytesNum = reader.BaseStream.Position;

            this.m_skillID = MessageSerializer.Read_UInt32(reader);
            this.m_number = MessageSerializer.Read_Int32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// A skill slot opened; m_type is a SkillTypeMark.
    /// </summary>
    public class GS2U_OpenSkillSlot : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_OpenSkillSlot;
        public byte m_type;
        /// <summary>
        /// A single byte, so slot indices run from 0 to 255. The type byte is read before it.
        /// </summary>
        public byte m_slotIndex;

        public GS2U_OpenSkillSlot()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_OpenSkillSlot result = new GS2U_OpenSkillSlot();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_OpenSkillSlot;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_type = MessageSerializer.Read_Byte(reader);
            this.m_slotIndex = MessageSerializer.Read_Byte(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// Auto-battle uses (m_add 1) or stops using (m_add 0) the skill of a pad slot (1-based).
    /// </summary>
    public class GS2U_HangUpSkillSlot : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_HangUpSkillSlot;
        /// <summary>
        /// One-based like the pad slots of GS2U_InitiativeSkillSlotInfo, so slot 1 is index 0 of
        /// its m_slotSkills.
        /// </summary>
        public byte m_slotIndex;
        public byte m_add;

        public GS2U_HangUpSkillSlot()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_HangUpSkillSlot result = new GS2U_HangUpSkillSlot();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_HangUpSkillSlot;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            // The slot index comes before the add flag; each is a single byte.
            this.m_slotIndex = MessageSerializer.Read_Byte(reader);
            this.m_add = MessageSerializer.Read_Byte(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The role's transform: its skill (0 for none) and whether the role is transformed now.
    /// </summary>
    public class GS2U_TransformInfo : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_TransformInfo;
        public uint m_skillID;
        public byte m_transformed;

        public GS2U_TransformInfo()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_TransformInfo result = new GS2U_TransformInfo();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_TransformInfo;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_skillID = MessageSerializer.Read_UInt32(reader);
            // Skill id first, then the one-byte flag; both are kept as read.
            this.m_transformed = MessageSerializer.Read_Byte(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// One chat line; m_channel is the chat type.
    /// </summary>
    public class GS2U_Chatinfo : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_Chatinfo;
        /// <summary>
        /// Read as a signed Int32 before the text.
        /// </summary>
        public int m_channel;
        public string m_content = string.Empty;

        public GS2U_Chatinfo()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_Chatinfo result = new GS2U_Chatinfo();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_Chatinfo;
        }

        public override int Deserialize(BinaryReader reader)
        {
            // Channel before content; this order must match what the server writes.
            long totalBytesNum = reader.BaseStream.Position;

            this.m_channel = MessageSerializer.Read_Int32(reader);
            // The field starts as an empty string, so a message not yet read holds no null here;
            // Read_String then supplies the text.
            this.m_content = MessageSerializer.Read_String(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// The answer to a voice chat request.
    /// </summary>
    public class GS2U_RespChatVoice : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_RespChatVoice;
        /// <summary>
        /// Starts empty; Deserialize overwrites it with the first string it reads.
        /// </summary>
        public string m_name = string.Empty;
        public uint m_voiceSeconds;

        public GS2U_RespChatVoice()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_RespChatVoice result = new GS2U_RespChatVoice();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_RespChatVoice;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_name = MessageSerializer.Read_String(reader);
            // The name comes first, then the length in whole seconds as an unsigned 32-bit value.
            this.m_voiceSeconds = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }

    /// <summary>
    /// A voice chat request failed.
    /// </summary>
    public class GS2U_RespChatVoiceError : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_RespChatVoiceError;
        /// <summary>
        /// The error code is the whole body, read as a signed Int32 and kept as is.
        /// </summary>
        public int m_errorCode;

        public GS2U_RespChatVoiceError()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            // Same pattern as the other Create methods: an empty message filled from the reader.
            GS2U_RespChatVoiceError result = new GS2U_RespChatVoiceError();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_RespChatVoiceError;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_errorCode = MessageSerializer.Read_Int32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }
}
