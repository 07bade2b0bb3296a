/*
 * Tests of the network message layer. They check the frame layout, with a 4-byte little-endian
 * payload length and a 2-byte message type ahead of the payload. They also decode a hand-built
 * list message through MessageFactory, round-trip every type that the generic Reader and Writer
 * delegates cover, and check how a truncated buffer fails part-way through a read.
 */
using System.IO;
using System.Text;
using Codec;
using Common.BitMsger;
using Network.Messages;
using UnityEngine;
using Xunit;

namespace Client.Tests
{
    public class MessageTests
    {
        [Fact]
        public void OutboundMessageIsFramedAndReadsBack()
        {
            var msg = new U2GS_ChallengeTargetByRoleID();
            // Every byte of the id is different, so a wrong byte order or a wrong width would
            // change the value read back.
            msg.m_roleID = 0x0102030405060708UL;

            byte[] frame = MessageCodec.Encode(msg);

            // The header is the payload length 8, the size of one ulong, followed by the message
            // type as two bytes, here with a zero high byte.
            Assert.Equal(new byte[] { 8, 0, 0, 0, (byte)MessageType.MSG_U2GS_ChallengeTargetByRoleID, 0 }, frame[..6]);
            MessageType id;
            // ReadFrame strips the header and hands back the payload, with the type returned
            // through the out parameter.
            byte[] payload = MessageCodec.ReadFrame(new BinaryReader(new MemoryStream(frame)), out id);
            Assert.Equal(MessageType.MSG_U2GS_ChallengeTargetByRoleID, id);
            Assert.Equal(msg.m_roleID, MessageSerializer.Read_UInt64(new BinaryReader(new MemoryStream(payload))));
        }

        [Fact]
        public void InboundListMessageDecodesFromHandWrittenFrame()
        {
            // "Zoë" is 4 UTF-8 bytes but 3 characters, so the length prefix has to count bytes.
            byte[] name = Encoding.UTF8.GetBytes("Zoë");
            var payload = new MemoryStream();
            // The payload comes to 2 + 1 + 2 + 4 + 4 + 1 + 4 = 18 bytes. Strings carry a 2-byte
            // length prefix.
            payload.Write(new byte[] { 1, 0 });                 // list count 1
            payload.WriteByte(3);                               // m_rankID
            payload.Write(new byte[] { (byte)name.Length, 0 });
            payload.Write(name);                                // m_name
            payload.Write(new byte[] { 2, 0, (byte)'S', (byte)'1' }); // m_servername
            payload.WriteByte(2);                               // m_carrer
            payload.Write(new byte[] { 0x10, 0x27, 0, 0 });     // m_record 10000
            var frame = new MemoryStream();
            // Writing the length as one byte followed by three zero bytes works only because the
            // payload is under 256 bytes.
            frame.Write(new byte[] { (byte)payload.Length, 0, 0, 0, (byte)MessageType.MSG_GS2U_CrosInterRanks, 0 });
            frame.Write(payload.ToArray());
            // The stream is rewound so that ReadFrame starts at the header.
            frame.Position = 0;

            MessageType id;
            byte[] body = MessageCodec.ReadFrame(new BinaryReader(frame), out id);
            // The factory picks the message class from the type and deserializes the body into it.
            var msg = (GS2U_CrosInterRanks)MessageFactory.Create(id, body);

            CrosInterRanks row = Assert.Single(msg.m_ranks);
            Assert.Equal(3, row.m_rankID);
            Assert.Equal("Zoë", row.m_name);
            Assert.Equal("S1", row.m_servername);
            Assert.Equal(2, row.m_carrer);
            Assert.Equal(10000u, row.m_record);
            // Type 0 is not mapped to any message, so the factory returns null rather than
            // throwing.
            Assert.Null(MessageFactory.Create((MessageType)0, body));
        }

        static void RoundTrip<T>(T value)
        {
            var stream = new MemoryStream();
            // Writer<T>.invoke and Reader<T>.invoke are delegates cached per type, so each call
            // here goes through the one registered for T.
            Writer<T>.invoke(new FastestBinaryWriter(stream), value);
            stream.Position = 0;
            Assert.Equal(value, Reader<T>.invoke(new FastestBinaryReader(stream)));
            // Checking the final position proves that the reader consumed exactly the bytes the
            // writer produced, no more and no fewer.
            Assert.Equal(stream.Length, stream.Position);
        }

        [Fact]
        public void ReaderAndWriterRoundTripEveryRegisteredType()
        {
            RoundTrip(true);
            RoundTrip('é');
            RoundTrip((byte)200);
            RoundTrip((sbyte)-5);
            RoundTrip((short)-300);
            RoundTrip((ushort)60000);
            RoundTrip(-70000);
            RoundTrip(3000000000u);
            RoundTrip(-5000000000L);
            RoundTrip(ulong.MaxValue);
            RoundTrip("héllo");
            RoundTrip(1.5f);
            RoundTrip(-2.25);
            RoundTrip(new Quaternion(1, 2, 3, 4));
            RoundTrip(new Vector4(5, 6, 7, 8));
            RoundTrip(new Vector3(9, 10, 11));
            RoundTrip(new Vector2(12, 13));
            // For an unregistered type such as decimal, both delegates are null instead of falling
            // back to some other encoding.
            Assert.Null(Reader<decimal>.invoke);
            Assert.Null(Writer<decimal>.invoke);
        }

        [Fact]
        public void ShortBufferFailsPartWayAndKeepsEarlierFields()
        {
            // m_id, then a name that claims 5 bytes but has only 2.
            var data = new byte[] { 7, 0, 0, 0, 0, 0, 0, 0, 5, 0, (byte)'a', (byte)'b' };
            var entry = new AttachBattle();

            // The id is read first (8 little-endian bytes, giving 7). The name's length prefix of
            // 5 then runs past the 2 bytes left, so the read throws.
            Assert.Throws<EndOfStreamException>(() => entry.Deserialize(new BinaryReader(new MemoryStream(data))));
            Assert.Equal(7UL, entry.m_id);
            // Fields read before the failure keep their values, and the name keeps its default
            // value.
            Assert.Equal(string.Empty, entry.m_name);
        }
    }
}
