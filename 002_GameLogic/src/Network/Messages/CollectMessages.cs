/*
 * Builds the outbound request to gather a mission object: Serialize writes only the object's code
 * and returns the byte count, taken from the writer's stream position.
 */
using System.IO;

namespace Network.Messages
{
    /// <summary>
    /// The local player gathers (uses) the mission object with this code.
    /// </summary>
    public class U2GS_CollectObject : BaseMessage
    {
        public const MessageType ID = MessageType.MSG_U2GS_CollectObject;
        public ulong m_code;

        public override MessageType GetId()
        {
            // Returns the same value as ID, so the constant and this method must change together.
            return MessageType.MSG_U2GS_CollectObject;
        }

        public override int Serialize(BinaryWriter writer)
        {
            long totalBytesNum = writer.BaseStream.Position;

            MessageSerializer.Write_UInt64(writer, this.m_code);

            return (int)(writer.BaseStream.Position - totalBytesNum);
        }
    }
}
