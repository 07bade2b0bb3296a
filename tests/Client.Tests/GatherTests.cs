/*
 * Spawns mission objects by pushing appear messages into map 6046. The tests check how each kind
 * looks and reacts to clicks, and whether IfCanGetItem and PreHandle let the local player gather
 * it. Those checks read the role's properties, the guild manager's wine state, the player's buffs
 * and the capture income the server pushed, so each test sets these before asking. Clicks go
 * through the engine's click command on the object's full scene path.
 */
using System.Text;
using Guild;
using Locale;
using Network.Messages;
using PelnoTra;
using UnityEngine;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// Mission objects the server sends into the scene (map 6046 of the capture battle): their
    /// making, selection and gathering, and the gather rules by collect type.
    /// </summary>
    public class GatherTests : ArenaWorld
    {
        public GatherTests() : base(6046)
        {
            // The root, the object pool and the model paths have to be ready before an appear
            // message can build an object's model.
            Common.Root.Initialize();
            Singleton<GameObjectPool>.Instance.Initialize();
            ModelPathMan.EnsureLoaded();
        }

        MissionObject Appear(ulong code, uint id, GS2U_BroadcastAppear.Kind kind = GS2U_BroadcastAppear.Kind.Collection)
        {
            // Every object is placed at 3,4, the kind defaults to Collection, and the object is
            // looked up by its code once the message is handled.
            Push(new GS2U_BroadcastAppear { m_code = code, m_type = kind, m_id = id, m_x = 3, m_y = 4 });
            return WorldState.activeScene.Find<MissionObject>(code);
        }

        static string PathOf(Transform t)
        {
            // Builds the full scene path by prepending each parent's name, which is the form the
            // click command addresses.
            StringBuilder sb = new StringBuilder(t.name);
            for (Transform p = t.parent; p != null; p = p.parent)
            {
                sb.Insert(0, p.name + "/");
            }
            return sb.ToString();
        }

        static bool HasEffect(MissionObject obj, string path)
        {
            // Searches every effect anywhere under the object, so effects on swapped or nested
            // models also count.
            foreach (UniScene.VFXBase vfx in obj.GetComponentsInChildren<UniScene.VFXBase>())
            {
                if (vfx.path == path)
                {
                    return true;
                }
            }
            return false;
        }

        static void Click(MissionObject obj)
        {
            EngineLoop.Execute("click " + PathOf(obj.transform));
        }

        static string Prompt()
        {
            return Text("UIRoot/MessageBoxPanel/Content");
        }

        void Props(RolebaseAttribute attr, object value)
        {
            LPersistentData.props.SetBaseProp(attr, value);
        }

        [Fact]
        public void CollectionAppearsUsableWithFallbackModel()
        {
            // Id 1001 is expected to get the placeholder model, the gather effect and the
            // mission-object layer.
            MissionObject box = Appear(5001, 1001);

            Assert.IsType<Collection>(box);
            Assert.Equal(1001, box.id);
            Assert.NotNull(box.transform.Find("PlaceHolder_role(Clone)"));
            Assert.True(HasEffect(box, "mission/caijiwutexiao"));
            Assert.Equal(UniScene.LayerUtils.MissionObjection, box.gameObject.layer);
        }

        [Fact]
        public void ClickSelectsAndSecondClickGathers()
        {
            MissionObject box = Appear(5002, 1001, GS2U_BroadcastAppear.Kind.UseableObject);

            // The first click only selects the object: it adds the select effect and makes the
            // object the player's skill target. The second click sends exactly one collect
            // request.
            Click(box);
            Assert.True(box.selected);
            Assert.True(HasEffect(box, "eternal/ef_select"));
            Assert.Equal(5002UL, WorldState.activeScene.GetLocalPlayer().skills.target);

            Click(box);
            AssertServerGets("U2GS_CollectObject");
            Assert.Single(m_world.ServerLog, (string l) => l.StartsWith("recv U2GS_CollectObject"));
        }

        [Fact]
        public void ObjectNotGatherableShowsNoEffectAndTakesNoTouch()
        {
            MissionObject stone = Appear(5003, 1009);

            Assert.False(HasEffect(stone, "mission/caijiwutexiao"));
            // Without the gather effect the object sits on the ignore-raycast layer, so clicking
            // it leaves it unselected.
            Assert.Equal(UniScene.LayerUtils.IgnoreRaycast, stone.gameObject.layer);
            Click(stone);
            Assert.False(stone.selected);
        }

        [Fact]
        public void AnimationChangeSwapsModelKeepingRingAndUse()
        {
            MissionObject box = Appear(5004, 1001);
            Click(box);
            Transform oldModel = box.transform.Find("PlaceHolder_role(Clone)");

            // After the swap the old model is hidden and moved out from under the object, and a
            // new placeholder takes its place. The back-counter component records the object and
            // its id, and the select ring and the gather effect carry over.
            Assert.True(box.SetAnimStatus(1));

            NewMission.MissObjModelChangeBackConter conter = box.GetComponent<NewMission.MissObjModelChangeBackConter>();
            Assert.Same(box, conter.m_target);
            Assert.Equal(1001, conter.m_id);
            Assert.False(oldModel.gameObject.activeSelf);
            Assert.NotSame(box.transform, oldModel.parent);
            Assert.NotNull(box.transform.Find("PlaceHolder_role(Clone)"));
            Assert.True(HasEffect(box, "eternal/ef_select"));
            Assert.True(HasEffect(box, "mission/caijiwutexiao"));
        }

        [Fact]
        public void IfCanGetItemByCollectTypeAndCamp()
        {
            MissionObject flag = Appear(5010, 1004);
            MissionObject seat = Appear(5011, 1005);
            MissionObject dice = Appear(5012, 1006);

            // Flag 1004 is open to anyone. Dice 1006 is open only to camp 2 and seat 1005 only to
            // camp 1.
            Assert.True(flag.IfCanGetItem());
            Props(RolebaseAttribute.Camp, 2);
            Assert.True(dice.IfCanGetItem());
            Assert.False(seat.IfCanGetItem());
            Props(RolebaseAttribute.Camp, 1);
            Assert.True(seat.IfCanGetItem());
            Assert.False(dice.IfCanGetItem());
        }

        [Fact]
        public void GuildDinnerNeedsGuild()
        {
            MissionObject dinner = Appear(5020, 1003);

            // With no guild id the dinner refuses and shows the no-wine-activity message; once a
            // guild id is set it lets the player through.
            Assert.False(dinner.PreHandle());
            Assert.Equal(TextManager.GetText_S(TextDef.BZ_NotWineActivity), Prompt());
            Props(RolebaseAttribute.GuildID, 7UL);
            Assert.True(dinner.PreHandle());
        }

        [Fact]
        public void GuildDrinkByBottleCountOrWindowGrant()
        {
            MissionObject wine = Appear(5021, 1002);
            Props(RolebaseAttribute.GuildID, 7UL);
            Props(RolebaseAttribute.Level, 10);
            GuildManager guild = Singleton<GuildManager>.Instance;
            // GuildManager is a shared singleton, so WineInfo is cleared in finally even when an
            // assert fails.
            guild.WineInfo = new guild_winebottle_info { m_currentDrinkIndex = 4 };
            try
            {
                // Drink index 4 passes. At index 3 the check refuses and opens the drink window
                // instead.
                Assert.True(wine.PreHandle());
                guild.WineInfo.m_currentDrinkIndex = 3;
                Assert.False(wine.PreHandle());
                Assert.NotNull(Panel<GuildTechDrink>());
                // IsUIDrink lets one check through and is cleared by it, so the grant can be used
                // only once.
                guild.IsUIDrink = true;
                Assert.True(wine.PreHandle());
                Assert.False(guild.IsUIDrink);
            }
            finally
            {
                guild.WineInfo = null;
            }
        }

        [Fact]
        public void CrossKeyRefusedWhileBuff20020()
        {
            MissionObject key = Appear(5030, 1007);
            Assert.True(key.PreHandle());

            // Once buff 20020 is in the local player's cache, the key refuses with the
            // can't-open-box message.
            WorldState.activeScene.GetLocalPlayer().buffCache.EnCache(new BuffInfo { m_uid = 1, m_id = 20020 });
            Assert.False(key.PreHandle());
            Assert.Equal(TextManager.GetText_S(TextDef.CSSerArena_CantOpenbox), Prompt());
        }

        [Fact]
        public void CrossBoxCapOfThisMapOnly()
        {
            MissionObject chest = Appear(5040, 1008);
            Assert.True(chest.PreHandle());

            // The m_wbox and m_wmbox counts are both at 3 and do not block; only m_bbox against
            // m_bmbox does, and 1 of 2 still passes.
            Push(new GS2U_InterPlayerIncome { m_wbox = 3, m_wmbox = 3, m_bbox = 1, m_bmbox = 2 });
            Assert.True(chest.PreHandle());
            // At 2 of 2 the chest refuses and shows the box message.
            Push(new GS2U_InterPlayerIncome { m_bbox = 2, m_bmbox = 2 });
            Assert.False(chest.PreHandle());
            Assert.Equal(TextManager.GetText_S(TextDef.GuildInvasion_Box), Prompt());
        }
    }
}
