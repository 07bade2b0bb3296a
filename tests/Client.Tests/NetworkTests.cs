using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using GameServer;
using Network;
using Network.Messages;
using PelnoTra;
using UnityEngine;
using Xunit;

namespace Client.Tests
{
    [Collection("Network")]
    public class NetworkTests : IDisposable
    {
        readonly Server m_server = new Server();

        public NetworkTests()
        {
            m_server.Log = (string line) => { };
            m_server.Start(0);
            WorldState.activeScene = null;
            LPersistentData.m_talentValue = null;
        }

        public void Dispose()
        {
            Networker.Instance.Close();
            m_server.Stop();
            WorldState.activeScene = null;
            EngineLoop.Reset();
        }

        static void PumpUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 5000)
            {
                Networker.Instance.Dispatch();
                System.Threading.Thread.Sleep(5);
            }
            Assert.True(done());
        }

        void Connect()
        {
            Assert.True(Networker.Instance.Connect("127.0.0.1", m_server.Port));
            Stopwatch watch = Stopwatch.StartNew();
            while (m_server.Push(new GS2U_NoticCd()) == 0 && watch.ElapsedMilliseconds < 5000)
            {
                System.Threading.Thread.Sleep(5);
            }
        }

        [Fact]
        public void ReceivedFrameReachesBoundHandlerUntilDispose()
        {
            Connect();
            int got = 0;
            uint time = 0;
            int marks = 0;
            NetMessageReg reg = new NetMessageReg(NetMessageReg.Bind<GS2U_NoticSys>((GS2U_NoticSys msg) => { got++; time = msg.m_time; }));
            NetMessageReg marker = new NetMessageReg(NetMessageReg.Bind<GS2U_OpenInterAc>((GS2U_OpenInterAc msg) => marks++));

            m_server.Push(new GS2U_NoticSys { m_time = 42 });
            PumpUntil(() => got == 1);
            Assert.Equal(42u, time);

            reg.Dispose();
            m_server.Push(new GS2U_NoticSys { m_time = 43 });
            m_server.Push(new GS2U_OpenInterAc());
            PumpUntil(() => marks == 1);
            Assert.Equal(1, got);
            marker.Dispose();
        }

        [Fact]
        public void LoginEntersTheWorldWithTheRoleTheServerMadeFromIt()
        {
            List<string> serverLog = new List<string>();
            m_server.Log = (string line) => { lock (serverLog) { serverLog.Add(line); } };
            Connect();
            Singleton<LoginLogic>.Instance.Initialize();
            try
            {
                PanelTool.MaskUpdatingPanel(true);
                Singleton<LoginLogic>.Instance.Login("tester");
                PumpUntil(() => WorldState.activeScene != null);
                Assert.Null(Singleton<Common.UIManager>.Instance.FindUISceneByType<UpdatingPanel>());

                LocalPlayer player = WorldState.activeScene.GetLocalPlayer();
                Assert.Same(player, GameObject.Find("Scene/LocalPlayer").GetComponent<LocalPlayer>());
                Assert.Same(LPersistentData.props, player.props);
                Assert.Equal("tester", player.GetProp_Name());
                Assert.NotEqual(0UL, LPersistentData.lpRoleId);
                lock (serverLog)
                {
                    Assert.Contains("recv U2GS_Login m_account=tester", serverLog);
                }

                m_server.Push(new GS2U_TalentInitAck());
                PumpUntil(() => LPersistentData.m_talentValue != null);
            }
            finally
            {
                Singleton<LoginLogic>.Instance.Uninitialize();
            }
        }

        [Fact]
        public void ErrorCodeWithArgumentsShowsItsTextInTheClientsLanguage()
        {
            Connect();
            Singleton<Common.UIManager>.Instance.Initialize();
            Singleton<ErrorManager>.Instance.Initialize();
            Localize.SetLanguage(LanguageType.TW);
            try
            {
                GS2U_Error error = new GS2U_Error();
                error.m_errorCode = GameLogic.ErrorCode.ChatErrorTaskNosubmit;
                error.m_params.Add("序章");
                m_server.Push(error);
                PumpUntil(() => GameObject.Find("UIRoot/MessageBoxPanel") != null);

                Assert.Equal("需要完成主線[序章]任務才能在世界頻道聊天", GameObject.Find("UIRoot/MessageBoxPanel/Content").GetComponent<UILabel>().text);
            }
            finally
            {
                Singleton<ErrorManager>.Instance.Uninitialize();
                Localize.SetLanguage(LanguageType.CHINA);
            }
        }

        [Fact]
        public void ServerNotRunningFailsToConnectAndDropsSends()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            Assert.False(Networker.Instance.Connect("127.0.0.1", port));
            Assert.False(Networker.Instance.isConnected);
            Assert.False(Networker.Instance.SendMessage(new U2GS_Login { m_account = "nobody" }));
        }
    }
}
