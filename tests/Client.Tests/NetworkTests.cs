/*
 * Tests the client network layer against a local server run by WorldSession. Each test connects,
 * has the server push messages, and pumps dispatch until a condition holds. The tests cover how
 * long a handler binding lasts, a full login into the world scene, localized error text, and
 * connecting to a port with nothing listening. The constructor clears WorldState.activeScene and
 * LPersistentData.m_talentValue, because later tests poll these for a non-null value. The
 * "Network" collection stops these tests running in parallel with other classes in that
 * collection.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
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
        readonly WorldSession m_world = new WorldSession();

        public NetworkTests()
        {
            // Cleared so that the login test's PumpUntil waits for a scene made by this test's own
            // login, not one left over from an earlier test.
            WorldState.activeScene = null;
            LPersistentData.m_talentValue = null;
        }

        public void Dispose()
        {
            m_world.Dispose();
        }

        void Connect()
        {
            // Connect returns before the server may have accepted the client, so the loop below
            // waits for the link.
            m_world.Connect();
            Stopwatch watch = Stopwatch.StartNew();
            // The server retries a harmless notice message every 5 ms while Push returns 0, giving
            // up after 5000 ms. The loop ends either way without throwing, so a failed connect
            // only shows up later as a condition that never holds.
            while (m_world.server.Push(new GS2U_NoticCd()) == 0 && watch.ElapsedMilliseconds < 5000)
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
            // got counts deliveries and time records the last m_time, so the test can check both
            // that the handler ran and that it saw the frame's payload.
            NetMessageReg reg = new NetMessageReg(NetMessageReg.Bind<GS2U_NoticSys>((GS2U_NoticSys msg) => { got++; time = msg.m_time; }));
            // Marker binding: once the OpenInterAc frame pushed after the m_time=43 notice has
            // been handled, that notice has been dispatched too. got staying at 1 then shows that
            // the disposed binding received nothing.
            NetMessageReg marker = new NetMessageReg(NetMessageReg.Bind<GS2U_OpenInterAc>((GS2U_OpenInterAc msg) => marks++));

            m_world.server.Push(new GS2U_NoticSys { m_time = 42 });
            WorldSession.PumpUntil(() => got == 1);
            Assert.Equal(42u, time);

            reg.Dispose();
            m_world.server.Push(new GS2U_NoticSys { m_time = 43 });
            m_world.server.Push(new GS2U_OpenInterAc());
            WorldSession.PumpUntil(() => marks == 1);
            Assert.Equal(1, got);
            marker.Dispose();
        }

        [Fact]
        public void LoginEntersTheWorldWithTheRoleTheServerMadeFromIt()
        {
            Connect();
            Singleton<LoginLogic>.Instance.Initialize();
            try
            {
                // The updating mask is opened before login, and the assertion after it checks that
                // entering the world closed it.
                PanelTool.MaskUpdatingPanel(true);
                Singleton<LoginLogic>.Instance.Login("tester");
                WorldSession.PumpUntil(() => WorldState.activeScene != null);
                Assert.Null(Singleton<Common.UIManager>.Instance.FindUISceneByType<UpdatingPanel>());

                LocalPlayer player = WorldState.activeScene.GetLocalPlayer();
                Assert.Same(player, GameObject.Find("Scene/LocalPlayer").GetComponent<LocalPlayer>());
                Assert.Same(LPersistentData.props, player.props);
                Assert.Equal("tester", player.GetProp_Name());
                Assert.NotEqual(0UL, LPersistentData.lpRoleId);
                // ServerLog holds lines the server wrote for each message it received, so this
                // checks the account name sent on the wire.
                Assert.Contains("recv U2GS_Login m_account=tester", m_world.ServerLog);

                // Checks that handlers bound during login still dispatch a frame after the world
                // scene is active.
                m_world.server.Push(new GS2U_TalentInitAck());
                WorldSession.PumpUntil(() => LPersistentData.m_talentValue != null);
            }
            finally
            {
                // Uninitialized in finally so that LoginLogic's state does not carry into later
                // tests when an assertion fails.
                Singleton<LoginLogic>.Instance.Uninitialize();
            }
        }

        [Fact]
        public void ErrorCodeWithArgumentsShowsItsTextInTheClientsLanguage()
        {
            Connect();
            Singleton<Common.UIManager>.Instance.Initialize();
            Singleton<ErrorManager>.Instance.Initialize();
            // Switched to TW for the check, and put back to CHINA in finally whatever the outcome.
            Localize.SetLanguage(LanguageType.TW);
            try
            {
                GS2U_Error error = new GS2U_Error();
                error.m_errorCode = GameLogic.ErrorCode.ChatErrorTaskNosubmit;
                // The single parameter fills the error text's placeholder; the expected label
                // shows it inside brackets.
                error.m_params.Add("序章");
                m_world.server.Push(error);
                WorldSession.PumpUntil(() => GameObject.Find("UIRoot/MessageBoxPanel") != null);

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
            // Port 0 makes the OS choose a free port. Stopping the listener leaves that port with
            // nothing listening, so the connect below is refused.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            Assert.False(Networker.Instance.Connect("127.0.0.1", port));
            Assert.False(Networker.Instance.isConnected);
            // With no connection, SendMessage reports failure by returning false instead of
            // throwing.
            Assert.False(Networker.Instance.SendMessage(new U2GS_Login { m_account = "nobody" }));
        }
    }
}
