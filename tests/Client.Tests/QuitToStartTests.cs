/*
 * Runs the client from its Start scene into the world against a local WorldSession server. It then
 * confirms a rename card's prompt and checks that the client quits to login, reconnects, logs in
 * again and returns to the main panel. The test also checks that the number of registered network
 * handlers is unchanged afterwards. The constructor points the Settings "serverPort" entry at the
 * server by writing into Settings' private static dictionary through reflection, and Dispose
 * writes the old value back. RunUntil runs one EngineLoop frame on each pump, so scene code
 * advances while messages are dispatched.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Common;
using Network;
using Network.Messages;
using UnityEngine;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// The client from the player's first scene (Start) to the world, with the settings' server
    /// port pointed at the server stand-in.
    /// </summary>
    public class QuitToStartTests : IDisposable
    {
        WorldSession m_world = new WorldSession();
        Dictionary<string, string> m_settings;
        string m_port;

        public QuitToStartTests()
        {
            // A Get call comes before the reflection read; its return value is not used.
            Settings.Get("serverPort");
            m_settings = (Dictionary<string, string>)typeof(Settings).GetField("s_values", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            m_port = m_settings["serverPort"];
            m_settings["serverPort"] = m_world.server.Port.ToString();
            PlayerPrefs.SetInt("k_language_setting_flag", 1);
            // Level 0 builds a fresh Start object, so reloading the first level, as a quit to
            // login does, starts the flow again. It is invoked once here to begin.
            EngineLoop.levels = new Action[] { () => new GameObject("Start").AddComponent<Start>() };
            EngineLoop.levels[0]();
        }

        public void Dispose()
        {
            m_settings["serverPort"] = m_port;
            m_world.Dispose();
        }

        static void RunUntil(Func<bool> done)
        {
            // The frame runs before done() is checked, so each poll sees the state after one more
            // frame and one more dispatch.
            WorldSession.PumpUntil(() => { EngineLoop.RunFrame(); return done(); });
        }

        int Logins()
        {
            // Counts the login messages the server has received; 2 means a second login happened
            // after the quit.
            return m_world.ServerLog.FindAll((string line) => line.StartsWith("recv U2GS_Login ")).Count;
        }

        static int Handlers()
        {
            int count = 0;
            // Reads Networker's private handler table and sums the lengths of its lists. A handler
            // that is bound again without being unbound first would raise this total.
            object handlers = typeof(Networker).GetField("m_handlers", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Networker.Instance);
            foreach (List<NetMessageHandler> list in ((Dictionary<MessageType, List<NetMessageHandler>>)handlers).Values)
            {
                count += list.Count;
            }
            return count;
        }

        [Fact]
        public void RenameCardsOkLeavesTheWorldAndTheStartEntersItAgainWithEachHandlerOnce()
        {
            RunUntil(() => GameObject.Find("UIRoot/MainPanel") != null);
            int handlers = Handlers();
            int quits = 0;
            Action quit = () => quits++;
            // Counts quits, to check that the signal fires exactly once for one confirm.
            Game.Sig.scene.slot_QuitToLogin += quit;

            // Item 4002 with count 1 opens the rename prompt. Push sends it, then a GuildList
            // marker, and dispatches until the marker arrives.
            m_world.Push<GS2U_GuildList>(new GS2U_UseItemResult { m_itemID = 4002, m_itemNum = 1 });
            Assert.Equal(Locale.TextManager.GetText_S(Locale.TextDef.Prompt_ModifyRoleName), GameObject.Find("UIRoot/MessageBoxPanel/Content").GetComponent<UILabel>().text);
            EngineLoop.Execute("click UIRoot/MessageBoxPanel/Button1");

            // Waits for all three at once: the server saw the disconnect, a second login arrived,
            // and the main panel is back.
            RunUntil(() => m_world.ServerGot("client disconnected") && Logins() == 2 && GameObject.Find("UIRoot/MainPanel") != null);
            Game.Sig.scene.slot_QuitToLogin -= quit;
            Assert.Equal(1, quits);
            // The same total as before the quit means every handler was unbound on leaving and
            // bound once on entering again.
            Assert.Equal(handlers, Handlers());
        }
    }
}
