/*
 * Checks which recipes the crafting window lists on each tab, and which it marks as makeable, by
 * pushing bag contents from the test server and reading the built rows back. SetBag has to finish
 * before a tab is shown, because each list is built from the bag the client already holds. ShowTab
 * then runs one frame so the rows exist. The first test goes through the login and the HUD's
 * button instead of MakePanel.Open, and ends by waiting for the make request to reach the server.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Common;
using GameServer;
using Goods;
using Network;
using Network.Messages;
using PelnoTra;
using UnityEngine;
using Xunit;

namespace Client.Tests
{
    // The crafting window's three recipe lists over the shipped tables (ItemTinker, Item, Equipment,
    // GlobalSetup maxlv1 = 8), with the bag pushed by the game server stand-in.
    public class CraftingTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test gets its own session, and
        /// Dispose tears that session down.
        /// </summary>
        readonly WorldSession m_world = new WorldSession();

        public CraftingTests()
        {
            m_world.Connect();
            Singleton<BackpackInfoManager>.Instance.Initialize();
            LPersistentData.props = new RolePropertyComponent();
            // Career 1 decides which career-specific recipes the tabs list.
            LPersistentData.props.SetBaseProp(RolebaseAttribute.Career, 1);
        }

        public void Dispose()
        {
            Singleton<BackpackInfoManager>.Instance.Uninitialize();
            m_world.Dispose();
            // props is static, so it is cleared here; otherwise one test's role would carry over
            // into the next.
            LPersistentData.props = null;
        }

        // Pushes the bag (field=value texts of GS2U_BackpackInfo) and waits until the client has it.
        void SetBag(params string[] fields)
        {
            int got = 0;
            // Counts arrivals of the bag message, so the wait below knows when the client has
            // received it.
            NetMessageReg reg = new NetMessageReg(NetMessageReg.Bind<GS2U_BackpackInfo>((GS2U_BackpackInfo msg) => got++));
            Stopwatch watch = Stopwatch.StartNew();
            // Push is retried every 5 ms while it returns 0, for at most 5 seconds. The client is
            // then pumped until exactly one bag message has arrived.
            while (m_world.server.Push(WireFormat.Build("GS2U_BackpackInfo", fields)) == 0 && watch.ElapsedMilliseconds < 5000)
            {
                System.Threading.Thread.Sleep(5);
            }
            WorldSession.PumpUntil(() => got == 1);
            // Unregisters the counter so that later bag messages no longer reach it.
            reg.Dispose();
        }

        // Shows the tab's page of the open window and runs a frame, so the page's list is built.
        static Transform ShowTab(string tab)
        {
            EngineLoop.Execute("click MakePanel/Tabs/" + tab);
            EngineLoop.RunFrame();
            return GameObject.Find("MakePanel/" + tab).transform;
        }

        static Transform OpenAt(string tab)
        {
            MakePanel.Open();
            return ShowTab(tab);
        }

        // The rows made from the template, as "recipe id:name:can make".
        static List<string> Rows(Transform page)
        {
            List<string> rows = new List<string>();
            Transform list = page.Find("ItemList/Panel/List");
            for (int i = 0; i < list.childCount; i++)
            {
                Transform row = list.GetChild(i);
                // The child named Item is the row template and is skipped; the built rows are
                // named by recipe id.
                if (row.name != "Item")
                {
                    // A row counts as makeable only when its CanMake mark is at full scale; any
                    // other scale counts as not makeable.
                    rows.Add(row.name + ":" + row.Find("Name").GetComponent<UILabel>().text + ":" + (row.Find("CanMake").localScale == Vector3.one));
                }
            }
            return rows;
        }

        [Fact]
        public void ItemsTabListsCareerItemRecipesMarksWhatTheBagCanMakeAndClickShowsDetail()
        {
            // Through the login, which opens the HUD; its MakeBtn opens the window on the items tab.
            Singleton<LoginLogic>.Instance.Initialize();
            Singleton<LoginLogic>.Instance.Login("craft");
            WorldSession.PumpUntil(() => Singleton<UIManager>.Instance.FindUISceneByType<MainPanel>() != null);
            LPersistentData.props.SetBaseProp(RolebaseAttribute.Career, 1);
            // Two stacks of item 2001, holding 2 and 1, count together as 3 Iron Ore. That covers
            // the small potion's 2 (shown as 3/2) but not the large potion's 5.
            SetBag("m_itemIds=2001,2001", "m_itemCounts=2,1");
            EngineLoop.RunFrame();
            EngineLoop.Execute("click MainPanel/Right/MakeBtn");
            EngineLoop.RunFrame();
            Transform page = GameObject.Find("MakePanel/Items").transform;

            Assert.Equal(new[] { "1:Small Healing Potion:True", "2:Large Healing Potion:False" }, Rows(page));
            Assert.Equal("Iron Ore 3/2", page.Find("Detail/Materials").GetComponent<UILabel>().text);
            // The Equips page stays inactive while the Items tab is shown.
            Assert.False(page.parent.Find("Equips").gameObject.activeSelf);

            EngineLoop.Execute("click MakePanel/Items/ItemList/Panel/List/2");
            Assert.Equal("Large Healing Potion", page.Find("Detail/Name").GetComponent<UILabel>().text);
            Assert.Equal("Iron Ore 3/5\nSpirit Crystal 0/1", page.Find("Detail/Materials").GetComponent<UILabel>().text);

            EngineLoop.Execute("click MakePanel/Items/Detail/MakeBtn");
            // Waits until the server logs the make request carrying the selected recipe id 2.
            m_world.WaitForServer("recv U2GS_ItemTinker m_tinkerId=2");
        }

        [Fact]
        public void EquipsTabListsEquipmentRecipesOfTheCareer()
        {
            // Four of item 2002 are enough for recipe 12 but not for recipe 11.
            SetBag("m_itemIds=2002", "m_itemCounts=4");
            Assert.Equal(new[] { "11:Iron Sword:False", "12:Leather Armor:True" }, Rows(OpenAt("Equips")));
        }

        [Fact]
        public void ArtifactTabStopsAtSixAndStillResetsTheScrollView()
        {
            SetBag("m_itemIds=2004", "m_itemCounts=3");
            Transform scroll = MakePanel.Open().transform.Find("Artifact/ItemList/Panel");
            // The scroll panel is moved off zero first, so the test can see that showing the tab
            // puts it back.
            scroll.localPosition = new Vector3(0, 300, 0);
            Transform page = ShowTab("Artifact");

            // Three of item 2004 cover tiers 1 to 3. The list still stops at tier 6, although the
            // tables reach 8.
            Assert.Equal(new[] { "21:Sky Blade 1:True", "22:Sky Blade 2:True", "23:Sky Blade 3:True", "24:Sky Blade 4:False", "25:Sky Blade 5:False", "26:Sky Blade 6:False" }, Rows(page));
            Assert.Equal(Vector3.zero, page.Find("ItemList/Panel").localPosition);
        }

        [Fact]
        public void ArtifactTabListsOnlyTiersAboveTheHighestOwnedOneWhereverItWasFound()
        {
            // Worn 5105 is found in the first pass; 5101 in the bag is added during the second.
            SetBag("m_itemIds=5101", "m_itemCounts=1", "m_wornEquipIds=5105");
            // With 5105 the highest owned piece, only tiers 6 to 8 remain; 8 is the maxlv1 of the
            // tables.
            Assert.Equal(new[] { "26:Sky Blade 6:False", "27:Sky Blade 7:False", "28:Sky Blade 8:False" }, Rows(OpenAt("Artifact")));
        }

        [Fact]
        public void ArtifactTabKeepsTheOwnedTierAtTheCareersMaxLevel()
        {
            SetBag("m_equipIds=5108");
            // Owning 5108 at the max level keeps that tier listed, so the page is not empty.
            Assert.Equal(new[] { "28:Sky Blade 8:False" }, Rows(OpenAt("Artifact")));
        }
    }
}
