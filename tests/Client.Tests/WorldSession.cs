using System;
using System.Collections.Generic;
using System.Diagnostics;
using GameServer;
using Network;
using Network.Messages;
using PelnoTra;
using UnityEngine;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// The tests' client and server: resets the engine and starts the game server stand-in on a
    /// free port, keeping its log. Dispose closes the client, stops the server and resets the engine.
    /// </summary>
    public class WorldSession : IDisposable
    {
        public readonly Server server = new Server();
        readonly List<string> m_log = new List<string>();

        public WorldSession()
        {
            EngineLoop.Reset();
            server.Log = (string line) => { lock (m_log) { m_log.Add(line); } };
            server.Start(0);
        }

        public void Dispose()
        {
            Networker.Instance.Close();
            Singleton<LoginLogic>.Instance.Uninitialize();
            server.Stop();
            WorldState.activeScene = null;
            EngineLoop.Reset();
        }

        public static void PumpUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 10000)
            {
                Networker.Instance.Dispatch();
                System.Threading.Thread.Sleep(5);
            }
            Assert.True(done());
        }

        public void Connect()
        {
            Assert.True(Networker.Instance.Connect("127.0.0.1", server.Port));
        }

        /// <summary>Starts LoginLogic, connects, logs in and dispatches until entered holds.</summary>
        public void Login(string account, Func<bool> entered)
        {
            Singleton<LoginLogic>.Instance.Initialize();
            Connect();
            Singleton<LoginLogic>.Instance.Login(account);
            PumpUntil(entered);
        }

        /// <summary>
        /// Pushes the messages, then a TMarker, and dispatches until the marker is handled: every
        /// message before it has been.
        /// </summary>
        public void Push<TMarker>(params BaseMessage[] msgs) where TMarker : BaseMessage, new()
        {
            bool seen = false;
            NetMessageReg marker = new NetMessageReg(NetMessageReg.Bind<TMarker>((TMarker m) => seen = true));
            foreach (BaseMessage msg in msgs)
            {
                server.Push(msg);
            }
            server.Push(new TMarker());
            try
            {
                PumpUntil(() => seen);
            }
            finally
            {
                marker.Dispose();
            }
        }

        /// <summary>A copy of the server's log so far.</summary>
        public List<string> ServerLog
        {
            get { lock (m_log) { return new List<string>(m_log); } }
        }

        public bool ServerGot(string line)
        {
            lock (m_log)
            {
                return m_log.Contains(line);
            }
        }

        /// <summary>Dispatches until the server has logged the line.</summary>
        public void WaitForServer(string line)
        {
            PumpUntil(() => ServerGot(line));
        }
    }
}
