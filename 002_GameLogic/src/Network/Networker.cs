using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Codec;
using Network.Messages;
using UnityEngine;

namespace Network
{
    /// <summary>
    /// The client's one connection to the game server. SendMessage writes a message's frame at once;
    /// a receive thread reads whole frames into a queue, and Dispatch (called each frame on the main
    /// thread) builds the messages and hands each to the handlers that NetMessageReg registered for
    /// its type.
    /// </summary>
    public class Networker : Singleton<Networker>
    {
        private TcpClient m_client;
        private NetworkStream m_stream;
        private Thread m_recvThread;
        private readonly object m_sendLock = new object();
        private readonly Queue<KeyValuePair<MessageType, byte[]>> m_recvQueue = new Queue<KeyValuePair<MessageType, byte[]>>();
        private readonly Dictionary<MessageType, List<NetMessageHandler>> m_handlers = new Dictionary<MessageType, List<NetMessageHandler>>();

        public bool isConnected
        {
            get { return m_client != null && m_client.Connected; }
        }

        /// <summary>
        /// Connects to host:port and starts the receive thread; false (and logged) when the server
        /// cannot be reached. A connection already open is closed first.
        /// </summary>
        public bool Connect(string host, int port)
        {
            Close();
            TcpClient client = new TcpClient();
            try
            {
                client.Connect(host, port);
            }
            catch (SocketException e)
            {
                client.Close();
                Debug.LogError(string.Format("Networker: cannot connect to {0}:{1}: {2}", host, port, e.Message));
                return false;
            }
            client.NoDelay = true;
            m_client = client;
            m_stream = client.GetStream();
            m_recvThread = new Thread(ReceiveLoop);
            m_recvThread.IsBackground = true;
            m_recvThread.Name = "Networker.Receive";
            m_recvThread.Start(m_stream);
            Debug.Log(string.Format("Networker: connected to {0}:{1}", host, port));
            return true;
        }

        public void Close()
        {
            if (m_client != null)
            {
                m_client.Close();
                m_client = null;
                m_stream = null;
            }
            lock (m_recvQueue)
            {
                m_recvQueue.Clear();
            }
        }

        /// <summary>
        /// Writes the message's frame to the server; false (and logged) without a connection.
        /// </summary>
        public bool SendMessage(BaseMessage msg)
        {
            NetworkStream stream = m_stream;
            if (stream == null)
            {
                Debug.LogWarning("Networker: not connected, dropped " + msg.GetType().Name);
                return false;
            }
            byte[] frame = MessageCodec.Encode(msg);
            try
            {
                lock (m_sendLock)
                {
                    stream.Write(frame, 0, frame.Length);
                }
            }
            catch (Exception e)
            {
                Debug.LogError("Networker: send failed: " + e.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Pushes what was sent out to the server now.
        /// </summary>
        public void Reflush()
        {
            NetworkStream stream = m_stream;
            if (stream != null)
            {
                lock (m_sendLock)
                {
                    stream.Flush();
                }
            }
        }

        /// <summary>
        /// This machine's address on the connection to the server, or null without a connection.
        /// </summary>
        public static string GetLocalPublicIp()
        {
            TcpClient client = Instance.m_client;
            if (client == null || !client.Connected)
            {
                return null;
            }
            IPAddress address = ((IPEndPoint)client.Client.LocalEndPoint).Address;
            // A dual-stack socket reports an IPv4 address in its IPv6 form (::ffff:a.b.c.d).
            return (address.IsIPv4MappedToIPv6 ? address.MapToIPv4() : address).ToString();
        }

        void ReceiveLoop(object state)
        {
            NetworkStream stream = (NetworkStream)state;
            BinaryReader reader = new BinaryReader(stream);
            try
            {
                while (true)
                {
                    MessageType id;
                    byte[] payload = MessageCodec.ReadFrame(reader, out id);
                    lock (m_recvQueue)
                    {
                        m_recvQueue.Enqueue(new KeyValuePair<MessageType, byte[]>(id, payload));
                    }
                }
            }
            catch (Exception e)
            {
                if (stream == m_stream)
                {
                    Debug.LogWarning("Networker: connection closed: " + e.Message);
                }
            }
        }

        /// <summary>
        /// Runs on the main thread: every frame received since the last call becomes its message
        /// and goes to the handlers of its type, in the order received.
        /// </summary>
        public void Dispatch()
        {
            while (true)
            {
                KeyValuePair<MessageType, byte[]> frame;
                lock (m_recvQueue)
                {
                    if (m_recvQueue.Count == 0)
                    {
                        return;
                    }
                    frame = m_recvQueue.Dequeue();
                }
                BaseMessage msg = MessageFactory.Create(frame.Key, frame.Value);
                if (msg == null)
                {
                    Debug.LogWarning("Networker: no message class for type " + (ushort)frame.Key);
                    continue;
                }
                List<NetMessageHandler> handlers;
                if (!m_handlers.TryGetValue(frame.Key, out handlers) || handlers.Count == 0)
                {
                    Debug.LogWarning("Networker: no handler for " + msg.GetType().Name);
                    continue;
                }
                foreach (NetMessageHandler handler in handlers.ToArray())
                {
                    try
                    {
                        handler(msg);
                    }
                    catch (Exception e)
                    {
                        Debug.LogException(e);
                    }
                }
            }
        }

        public void AddHandler(MessageType id, NetMessageHandler handler)
        {
            List<NetMessageHandler> handlers;
            if (!m_handlers.TryGetValue(id, out handlers))
            {
                handlers = new List<NetMessageHandler>();
                m_handlers.Add(id, handlers);
            }
            handlers.Add(handler);
        }

        public void RemoveHandler(MessageType id, NetMessageHandler handler)
        {
            List<NetMessageHandler> handlers;
            if (m_handlers.TryGetValue(id, out handlers))
            {
                handlers.Remove(handler);
            }
        }
    }
}
