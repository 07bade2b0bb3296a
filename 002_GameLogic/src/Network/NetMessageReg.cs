using System;
using System.Collections.Generic;
using Network.Messages;

namespace Network
{
    public delegate void NetMessageHandler(BaseMessage msg);

    /// <summary>
    /// A set of message handlers registered with the Networker while the object lives; Dispose
    /// unregisters them all.
    /// </summary>
    public class NetMessageReg : IDisposable
    {
        private KeyValuePair<MessageType, NetMessageHandler>[] m_handlers;

        public NetMessageReg(params KeyValuePair<MessageType, NetMessageHandler>[] handlers)
        {
            m_handlers = handlers;
            foreach (KeyValuePair<MessageType, NetMessageHandler> pair in m_handlers)
            {
                Networker.Instance.AddHandler(pair.Key, pair.Value);
            }
        }

        /// <summary>
        /// Pairs T's message type with a handler that receives the message as T.
        /// </summary>
        public static KeyValuePair<MessageType, NetMessageHandler> Bind<T>(Action<T> handler) where T : BaseMessage, new()
        {
            return new KeyValuePair<MessageType, NetMessageHandler>(new T().GetId(), (BaseMessage msg) => handler((T)msg));
        }

        public void Dispose()
        {
            if (m_handlers == null)
            {
                return;
            }
            foreach (KeyValuePair<MessageType, NetMessageHandler> pair in m_handlers)
            {
                Networker.Instance.RemoveHandler(pair.Key, pair.Value);
            }
            m_handlers = null;
        }
    }
}
