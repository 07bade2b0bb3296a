// Stand-in for the game server: listens on 127.0.0.1, speaks the client's framing with the client's
// own message classes, logs every message it receives with its fields, answers the login with the
// role's entry data made from the request, and pushes messages built by Program's "send" command.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Codec;
using Network.Messages;

namespace GameServer
{
    public class Server
    {
        private TcpListener m_listener;
        private readonly List<NetworkStream> m_clients = new List<NetworkStream>();
        private long m_nextCode = 0;

        /// <summary>Where the server writes its log lines.</summary>
        public Action<string> Log = Console.WriteLine;

        /// <summary>The map and position a role enters the world at.</summary>
        public uint startMap = 1;
        public float startX = 0.0f;
        public float startY = 0.0f;

        /// <summary>The role's career (1 to 6).</summary>
        public byte career = 1;

        public int Port
        {
            get { return ((IPEndPoint)m_listener.LocalEndpoint).Port; }
        }

        /// <summary>Starts listening on 127.0.0.1 at the port (0: any free port).</summary>
        public void Start(int port)
        {
            m_listener = new TcpListener(IPAddress.Loopback, port);
            m_listener.Start();
            Thread accept = new Thread(AcceptLoop);
            accept.IsBackground = true;
            accept.Start();
            Log("listening on 127.0.0.1:" + Port);
        }

        public void Stop()
        {
            m_listener.Stop();
            lock (m_clients)
            {
                foreach (NetworkStream client in m_clients)
                {
                    client.Close();
                }
                m_clients.Clear();
            }
        }

        /// <summary>Sends the message to every connected client; the number reached.</summary>
        public int Push(BaseMessage msg)
        {
            byte[] frame = WireFormat.Encode(msg);
            int sent = 0;
            lock (m_clients)
            {
                foreach (NetworkStream client in m_clients)
                {
                    try
                    {
                        client.Write(frame, 0, frame.Length);
                        sent++;
                    }
                    catch (IOException)
                    {
                    }
                }
            }
            Log("sent " + msg.GetType().Name + " " + WireFormat.Describe(msg) + " to " + sent + " client(s)");
            return sent;
        }

        void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient client = m_listener.AcceptTcpClient();
                    Thread session = new Thread(() => Session(client));
                    session.IsBackground = true;
                    session.Start();
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            catch (InvalidOperationException)
            {
            }
        }

        void Session(TcpClient client)
        {
            NetworkStream stream = null;
            try
            {
                string remote = client.Client.RemoteEndPoint.ToString();
                stream = client.GetStream();
                lock (m_clients)
                {
                    m_clients.Add(stream);
                }
                Log("client connected from " + remote);
                BinaryReader reader = new BinaryReader(stream);
                while (true)
                {
                    MessageType id;
                    byte[] payload = MessageCodec.ReadFrame(reader, out id);
                    BaseMessage msg = WireFormat.Decode(id, payload);
                    if (msg == null)
                    {
                        Log("recv unknown message type " + (ushort)id + " (" + payload.Length + " bytes)");
                        continue;
                    }
                    Log("recv " + msg.GetType().Name + " " + WireFormat.Describe(msg));
                    U2GS_Login login = msg as U2GS_Login;
                    if (login != null)
                    {
                        Answer(stream, login);
                    }
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is SocketException || e is InvalidOperationException)
            {
            }
            catch (Exception e)
            {
                Log("recv undecodable frame: " + e.Message);
            }
            lock (m_clients)
            {
                m_clients.Remove(stream);
            }
            client.Close();
            Log("client disconnected");
        }

        /// <summary>
        /// The role of an account: its id is a hash of the account name, its name the account
        /// name, its entity code a new one for each login.
        /// </summary>
        void Answer(NetworkStream stream, U2GS_Login login)
        {
            GS2U_LoginAck ack = new GS2U_LoginAck();
            ack.m_roleID = RoleId(login.m_account);
            ack.m_code = (ulong)Interlocked.Increment(ref m_nextCode);
            ack.m_name = login.m_account;
            ack.m_career = career;
            ack.m_level = 1;
            ack.m_mapId = startMap;
            ack.m_x = startX;
            ack.m_y = startY;
            byte[] frame = WireFormat.Encode(ack);
            lock (m_clients)
            {
                stream.Write(frame, 0, frame.Length);
            }
            Log("sent GS2U_LoginAck " + WireFormat.Describe(ack));
        }

        static ulong RoleId(string account)
        {
            ulong hash = 14695981039346656037UL;
            foreach (byte b in System.Text.Encoding.UTF8.GetBytes(account))
            {
                hash = (hash ^ b) * 1099511628211UL;
            }
            return hash;
        }
    }
}
