using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Network.Messages
{
    /// <summary>
    /// Builds an inbound message from its MessageType and payload. The table is filled once by a
    /// scan over every BaseMessage class that has a const ID and a static Create(BinaryReader).
    /// </summary>
    public static class MessageFactory
    {
        static readonly Dictionary<MessageType, Func<BinaryReader, BaseMessage>> m_creators = Scan();

        static Dictionary<MessageType, Func<BinaryReader, BaseMessage>> Scan()
        {
            var creators = new Dictionary<MessageType, Func<BinaryReader, BaseMessage>>();
            foreach (Type type in typeof(BaseMessage).Assembly.GetTypes())
            {
                if (!typeof(BaseMessage).IsAssignableFrom(type))
                {
                    continue;
                }
                FieldInfo id = type.GetField("ID", BindingFlags.Public | BindingFlags.Static);
                MethodInfo create = type.GetMethod("Create", BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(BinaryReader) }, null);
                if (id == null || create == null || id.FieldType != typeof(MessageType))
                {
                    continue;
                }
                creators.Add((MessageType)id.GetValue(null), (Func<BinaryReader, BaseMessage>)create.CreateDelegate(typeof(Func<BinaryReader, BaseMessage>)));
            }
            return creators;
        }

        /// <summary>
        /// Reads the message from a reader at the start of its payload; null for a type that has no
        /// Create.
        /// </summary>
        public static BaseMessage Create(MessageType id, BinaryReader s)
        {
            Func<BinaryReader, BaseMessage> create;
            if (!m_creators.TryGetValue(id, out create))
            {
                return null;
            }
            return create(s);
        }

        public static BaseMessage Create(MessageType id, byte[] payload)
        {
            using (BinaryReader s = new BinaryReader(new MemoryStream(payload)))
            {
                return Create(id, s);
            }
        }
    }
}
