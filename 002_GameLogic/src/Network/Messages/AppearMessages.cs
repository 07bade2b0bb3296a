using System.IO;

namespace Network.Messages
{
    /// <summary>
    /// A character other than the local player entering the scene: its code, what it is and where it
    /// stands (the pair to GS2U_BroadcastDisapear); for a mission object (kind: its target type,
    /// Collection or UseableObject) also its Database.Object id, for an NPC its NPC id, for a player
    /// its role id.
    /// </summary>
    public class GS2U_BroadcastAppear : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_GS2U_BroadcastAppear;
        public ulong m_code;
        public Kind m_type;
        public float m_x;
        public float m_y;
        public uint m_id;

        public enum Kind : byte
        {
            Player = 1,
            Pet = 2,
            Monster = 3,
            Npc = 4,
            Collection = 13,
            UseableObject = 15,
        }

        public GS2U_BroadcastAppear()
        {
        }

        public static BaseMessage Create(BinaryReader s)
        {
            GS2U_BroadcastAppear result = new GS2U_BroadcastAppear();
            result.Deserialize(s);
            return result;
        }

        public override MessageType GetId()
        {
            return MessageType.MSG_GS2U_BroadcastAppear;
        }

        public override int Deserialize(BinaryReader reader)
        {
            long totalBytesNum = reader.BaseStream.Position;

            this.m_code = MessageSerializer.Read_UInt64(reader);
            this.m_type = (Kind)MessageSerializer.Read_Byte(reader);
            this.m_x = MessageSerializer.Read_Single(reader);
            this.m_y = MessageSerializer.Read_Single(reader);
            this.m_id = MessageSerializer.Read_UInt32(reader);

            return (int)(reader.BaseStream.Position - totalBytesNum);
        }
    }
}
