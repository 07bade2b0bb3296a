/*
 * Tests the Start scene's first-run flow and the resource patch step, with data kept in a fresh
 * temp directory named by CLIENT_DATA_DIR. The constructor and Dispose reset EngineLoop and
 * ClientProxy.sharedInstance so that each test starts like a new program. Restart does the same
 * after saving PlayerPrefs, so saved prefs carry across a simulated relaunch. The first test
 * checks the language prompt, the asset transfer and proxy creation, and that a second start skips
 * the prompt. The theory checks which patch versions get copied and that the completion handlers
 * run in order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Common;
using UnityEngine;
using Xunit;

namespace Client.Tests
{
    public class StartTests : IDisposable
    {
        private readonly string m_dataDir;

        public StartTests()
        {
            // A Guid in "N" form keeps each test's directory apart; Dispose deletes it
            // recursively.
            m_dataDir = Path.Combine(Path.GetTempPath(), "client-start-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("CLIENT_DATA_DIR", m_dataDir);
            EngineLoop.Reset();
            ClientProxy.sharedInstance = null;
        }

        public void Dispose()
        {
            EngineLoop.Reset();
            ClientProxy.sharedInstance = null;
            Environment.SetEnvironmentVariable("CLIENT_DATA_DIR", null);
            Directory.Delete(m_dataDir, true);
        }

        // What the player does when the scene loads, then a restart of the program.
        private static void StartClient()
        {
            new GameObject("Start").AddComponent<Start>();
        }

        private static void Restart()
        {
            // Saved before the reset, so the choices made on the first start survive into the
            // second.
            PlayerPrefs.Save();
            EngineLoop.Reset();
            ClientProxy.sharedInstance = null;
        }

        [Fact]
        public void FirstStartAsksTheLanguageThenTransfersAndMakesTheProxyAndSecondStartDoesNotAsk()
        {
            StartClient();
            // No proxy exists until a language has been chosen.
            Assert.Null(ClientProxy.sharedInstance);
            Assert.NotNull(GameObject.Find("UIRoot/MessageBoxPanel"));

            // Button2 picks English, which leads on to the asset transfer and the proxy.
            EngineLoop.Execute("click UIRoot/MessageBoxPanel/Button2");

            Assert.Equal(LanguageType.ENGLISH, Localize.language);
            Assert.NotNull(ClientProxy.sharedInstance);
            Assert.Equal("[ClientProxy]", ClientProxy.sharedInstance.name);
            Assert.True(File.Exists(Path.Combine(FileUtils.WritableAssetsPath, "AssetsPathMapping.txt")));
            Assert.Equal(1, PlayerPrefs.GetInt("IOSFirstTransedAndUpdated"));

            Restart();
            StartClient();
            // The second start shows no prompt, and the proxy is made straight away.
            Assert.Null(GameObject.Find("UIRoot/MessageBoxPanel"));
            Assert.NotNull(ClientProxy.sharedInstance);
        }

        [Theory]
        [InlineData("3.6.2", true)]
        [InlineData("3.6.1", false)]
        public void PatchIsTakenOnlyWhenNewerAndTheHandlersRunInOrder(string patchVersion, bool taken)
        {
            // The patch directory gets a version file and a table file. Only a patch that is taken
            // copies the table into the writable assets path.
            Directory.CreateDirectory(ResourcePatch.PatchPath);
            File.WriteAllText(Path.Combine(ResourcePatch.PatchPath, LocalVersion.k_fileName), patchVersion);
            File.WriteAllText(Path.Combine(ResourcePatch.PatchPath, "table.txt"), "patched");
            List<int> order = new List<int>();
            ResourcePatch patch = new ResourcePatch();
            patch.AddUpdateOverHandler(() => order.Add(1));
            patch.AddUpdateOverHandler(() => order.Add(2));

            patch.Do();

            Assert.Equal(taken, File.Exists(Path.Combine(FileUtils.WritableAssetsPath, "table.txt")));
            // Taken or not, LocalVersion ends at the patch's version, and both handlers run in the
            // order they were added.
            Assert.Equal(patchVersion, LocalVersion.Instance.version);
            Assert.Equal(new List<int> { 1, 2 }, order);
        }
    }
}
