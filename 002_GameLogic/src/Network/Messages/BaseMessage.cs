using System.IO;

namespace Network.Messages
{
    /// <summary>
    /// A value that writes itself to and reads itself from a stream, field by field, in one fixed
    /// order. Both return the number of bytes written or read.
    /// </summary>
    public abstract class SerializeAble
    {
        public abstract int Serialize(BinaryWriter writer);

        public abstract int Deserialize(BinaryReader reader);
    }

    /// <summary>
    /// A whole message. Outbound messages override only Serialize, inbound ones only Deserialize;
    /// the other direction writes or reads nothing.
    /// </summary>
    public abstract class BaseMessage : SerializeAble
    {
        protected BaseMessage()
        {
        }

        public abstract MessageType GetId();

        public override int Serialize(BinaryWriter writer)
        {
            return 0;
        }

        public override int Deserialize(BinaryReader reader)
        {
            return 0;
        }
    }
}
