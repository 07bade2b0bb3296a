using System.IO;
using Network.Messages;

namespace Codec
{
    /// <summary>
    /// The frame every message travels in, little endian: Int32 payload byte count, UInt16
    /// MessageType, then the payload that the message's Serialize writes.
    /// </summary>
    public static class MessageCodec
    {
        public static byte[] Encode(BaseMessage msg)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(0);
            writer.Write((ushort)msg.GetId());
            int length = msg.Serialize(writer);
            writer.Seek(0, SeekOrigin.Begin);
            writer.Write(length);
            writer.Flush();
            return stream.ToArray();
        }

        /// <summary>
        /// Reads one frame and returns its payload; MessageFactory.Create(id, payload) builds the
        /// message. A stream that ends inside the frame throws EndOfStreamException.
        /// </summary>
        public static byte[] ReadFrame(BinaryReader reader, out MessageType id)
        {
            int length = reader.ReadInt32();
            id = (MessageType)reader.ReadUInt16();
            byte[] payload = reader.ReadBytes(length);
            if (payload.Length < length)
            {
                throw new EndOfStreamException();
            }
            return payload;
        }
    }
}
