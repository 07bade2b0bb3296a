/*
 * Tests how the world scene's handlers apply server messages to entities after a login has entered
 * map 1. Push sends a batch followed by GS2U_TalentInitAck, then pumps until that message's
 * handler has set LPersistentData.m_talentValue. Because dispatch keeps the push order, every
 * earlier message has been handled by then. Entities are made with Appear messages and found by
 * code through Scene.Find, or by GameObject paths such as Scene/Monster_501. The kept m_scene lets
 * tests tell a map change that reuses the scene from one that loads a new scene.
 */
using System;
using System.Collections.Generic;
using Network.Messages;
using PelnoTra;
using UnityEngine;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// The world scene's handlers as the network layer dispatches the server stand-in's messages
    /// to them, after a login has entered map 1.
    /// </summary>
    [Collection("Network")]
    public class SceneWorldTests : IDisposable
    {
        readonly WorldSession m_world = new WorldSession();
        Scene m_scene;

        public SceneWorldTests()
        {
            // Returns once a scene is active; that scene is stored for the Same/NotSame checks
            // after map changes.
            m_world.Login("world", () => WorldState.activeScene != null);
            m_scene = WorldState.activeScene;
            EngineLoop.RunFrame();
        }

        public void Dispose()
        {
            m_world.Dispose();
        }

        /// <summary>
        /// Pushes the messages, then GS2U_TalentInitAck, and dispatches until the scene has stored
        /// that last one: every message before it has been handled.
        /// </summary>
        void Push(params BaseMessage[] msgs)
        {
            // Cleared first; otherwise a value left by an earlier batch would satisfy the
            // condition at once, before this batch is handled.
            LPersistentData.m_talentValue = null;
            foreach (BaseMessage msg in msgs)
            {
                m_world.server.Push(msg);
            }
            m_world.server.Push(new GS2U_TalentInitAck());
            WorldSession.PumpUntil(() => LPersistentData.m_talentValue != null);
        }

        static GS2U_BroadcastAppear Appear(ulong code, GS2U_BroadcastAppear.Kind kind)
        {
            // Every appear uses the fixed position (1, 2); the tests check only the code and the
            // kind.
            return new GS2U_BroadcastAppear { m_code = code, m_type = kind, m_x = 1, m_y = 2 };
        }

        [Fact]
        public void BuffsHpHatredPkAndSignalsReachTheirEntity()
        {
            int deaths = 0;
            Action<GS2U_DeadToTeam> onDead = (GS2U_DeadToTeam msg) => deaths++;
            Game.Sig.player.slot_PlayerDead_NoEntity += onDead;
            try
            {
                Push(Appear(501, GS2U_BroadcastAppear.Kind.Monster), Appear(502, GS2U_BroadcastAppear.Kind.Player));
                Monster monster = m_scene.Find<Monster>(501);
                Assert.Same(monster, GameObject.Find("Scene/Monster_501").GetComponent<Monster>());
                // Base HP is set to 100, so a buff hurt of 30 leaves 70.
                monster.props.SetBaseProp(RolebaseAttribute.Hp, 100);

                // Flag 1 adds buff uid 7 at level 1; flag 3 with the same uid raises it to level
                // 2, and flag 2 later removes it. m_hp_per sets the HP percent.
                Push(new GS2U_BuffInfo { m_code = 501, m_flag = 1, m_buffUID = 7, m_buffID = 3001, m_level = 1 },
                    new GS2U_BuffInfo { m_code = 501, m_flag = 3, m_buffUID = 7, m_buffID = 3001, m_level = 2 },
                    new GS2U_BuffHurt { m_code = 501, m_buffUID = 7, m_buffID = 3001, m_damageHp = 30, m_hp_per = 70 },
                    new GS2U_HateInfo { m_code = 501, m_hateCode = LPersistentData.playerCode, m_opreate = 1 },
                    new GS2U_ResponseChangePKMode { m_code = 502, m_pkMode = 2 },
                    new GS2U_PlayerPhys { m_phys = 40 },
                    new GS2U_DeadToTeam { m_killerName = "x" });
                Assert.Equal(2, monster.buffCache.Find(7).m_level);
                Assert.Equal(70, monster.props.GetBaseProp<int>(RolebaseAttribute.Hp));
                Assert.Equal(70, monster.props.GetBaseProp<int>(RolebaseAttribute.HpPerecnt));
                Assert.Equal(new List<ulong> { LPersistentData.playerCode }, monster.props.hatredList);
                Assert.Equal(2, m_scene.Find<RemotePlayer>(502).props.GetBaseProp<int>(RolebaseAttribute.PKMode));
                Assert.Equal(40, m_scene.GetLocalPlayer().props.GetBaseProp<int>(RolebaseAttribute.CurEnergy));
                // DeadToTeam carries no entity code and reaches the no-entity death signal once.
                Assert.Equal(1, deaths);

                Push(new GS2U_BuffInfo { m_code = 501, m_flag = 2, m_buffUID = 7 });
                Assert.Null(monster.buffCache.Find(7));
            }
            finally
            {
                Game.Sig.player.slot_PlayerDead_NoEntity -= onDead;
            }
        }

        [Fact]
        public void LocalPlayersPkProtectionEndIsPrompted()
        {
            // UIManager is initialized so that the prompt's message box can open.
            Singleton<Common.UIManager>.Instance.Initialize();
            // A PK mode of -1 on the local player's own code shows the end-of-protection prompt.
            Push(new GS2U_ResponseChangePKMode { m_code = LPersistentData.playerCode, m_pkMode = -1 });
            Assert.Equal(Locale.TextManager.GetText_S(Locale.TextDef.Role_PkProtectFinish_Prompt), GameObject.Find("UIRoot/MessageBoxPanel/Content").GetComponent<UILabel>().text);
        }

        [Fact]
        public void MovementMessagesMoveTheirEntities()
        {
            Push(Appear(601, GS2U_BroadcastAppear.Kind.Pet), Appear(602, GS2U_BroadcastAppear.Kind.Monster));
            Push(new GS2U_ShiftTo { m_code = 601, m_posX = 5, m_posY = 6 },
                new GS2U_MonsterSpeed { m_code = 602, m_moveStatus = 1, m_speed = 3.5f },
                new GS2U_MonsterSpeed { m_code = 601, m_speed = 4 },
                new GS2U_DashTo { m_code = 602, m_posX = 9, m_posY = 1 },
                new GS2U_TransferNewPos { m_code = LPersistentData.playerCode, m_pos = new PosInfo { m_x = 7, m_y = 8 } },
                new GS2U_returnFriendPos { m_mapID = 1, m_x = 3, m_y = 4 });
            // A server position (x, y) maps to the world position (x, 0, y), so ShiftTo (5, 6)
            // gives (5, 0, 6).
            Assert.Equal(new Vector3(5, 0, 6), m_scene.Find<Pet>(601).transform.position);
            // MonsterSpeed also applies to a pet, looked up by its code 601.
            Assert.Equal(4f, m_scene.Find<Pet>(601).moveSpeed);
            Assert.Equal(3.5f, m_scene.Find<Monster>(602).moveSpeed);
            Assert.Equal(new Vector3(9, 0, 1), m_scene.Find<Monster>(602).transform.position);
            // The later friend position on map 1, the current map, wins over TransferNewPos's (7,
            // 8), so the player ends at (3, 0, 4).
            Assert.Equal(new Vector3(3, 0, 4), m_scene.GetLocalPlayer().position);
        }

        [Fact]
        public void MapChangesLoadTheMapOrSwitchThePlaneAndBlockersOpen()
        {
            Push(Appear(701, GS2U_BroadcastAppear.Kind.Monster),
                new GS2U_BlockStatusChange { m_changes = new List<BlockStatusChange> { new BlockStatusChange { m_blockName = "Gate", m_blockStatus = 1 } } });
            // A blocker status of 1 removes the Gate blocker's object.
            Assert.Null(GameObject.Find("Scene/Map/Blockers/Gate"));

            Push(new Any_ChangeMap { m_mapId = 3, m_x = 2, m_y = 2 });
            // Changing to map 3 keeps the same Scene object but drops its entities, such as
            // monster 701.
            Assert.Same(m_scene, WorldState.activeScene);
            Assert.Equal(3, m_scene.mapId);
            Assert.Null(m_scene.Find<Monster>(701));

            Push(new GS2U_returnFriendPos { m_mapID = 2, m_x = 3, m_y = 4 });
            PlayerController frozen = (PlayerController)m_scene.GetLocalPlayerController();
            // A friend position on a different map freezes the controller: Move leaves
            // moveDirection at zero until that map has loaded.
            frozen.Move(new Vector2(1, 0));
            Assert.Equal(Vector2.zero, frozen.moveDirection);
            Push(new Any_ChangeMap { m_mapId = 2, m_x = 3, m_y = 4 });
            Scene loaded = WorldState.activeScene;
            Assert.NotSame(m_scene, loaded);
            Assert.Equal(2, loaded.mapId);
            Assert.Equal(new Vector3(3, 0, 4), loaded.GetLocalPlayer().position);
            // The log shows the client asked the server for map 2.
            Assert.Contains(m_world.ServerLog, (string line) => line.StartsWith("recv C2S_ChangeMap m_mapId=2"));

            Push(new Any_ChangeMap { m_mapId = 5003, m_x = 0, m_y = 0 });
            // Map 5003 turns auto-attack on, and the move back to map 2 turns it off again.
            Assert.True(((PlayerController)WorldState.activeScene.GetLocalPlayerController()).blackboard.autoAttack);
            Push(new Any_ChangeMap { m_mapId = 2, m_x = 0, m_y = 0 });
            Assert.False(((PlayerController)WorldState.activeScene.GetLocalPlayerController()).blackboard.autoAttack);
        }

        [Fact]
        public void MountUpAndDownChangeThePlayerAndThePet()
        {
            Push(Appear(801, GS2U_BroadcastAppear.Kind.Pet));
            Push(new GS2U_OnMountPetAck { m_ownerCode = LPersistentData.playerCode, m_petId = 12, m_petCode = 801 },
                new GS2U_NewMountShape());
            LocalPlayer player = m_scene.GetLocalPlayer();
            Assert.True(player.mounted);
            Assert.Equal(12, player.props.GetBaseProp<int>(RolebaseAttribute.MountModelID));
            // While mounted, the pet's own object is removed from the scene.
            Assert.Null(GameObject.Find("Scene/Pet_801"));
            // NewMountShape adds one shape entry; MountShapeList later empties the list.
            Assert.Single(MountDatas.datas.newShapes);

            Push(new GS2U_OffMountPetAck { m_code = LPersistentData.playerCode, m_x = 4, m_y = 4 }, new GS2U_MountShapeList());
            Assert.False(player.mounted);
            Assert.Equal(0, player.props.GetBaseProp<int>(RolebaseAttribute.MountModelID));
            Assert.Empty(MountDatas.datas.newShapes);
        }

        [Fact]
        public void DisappearHidesAtOnceAndRemovesOnALaterFrame()
        {
            List<ulong> gone = new List<ulong>();
            Action<ulong> onGone = (ulong code) => gone.Add(code);
            Game.Sig.scene.slot_Disapear += onGone;
            try
            {
                Push(Appear(901, GS2U_BroadcastAppear.Kind.Monster));
                m_scene.GetLocalPlayer().skills.target = 901;
                // The list also holds the local player's own code, which is neither hidden,
                // removed nor signalled.
                Push(new GS2U_BroadcastDisapear { m_code = new List<ulong> { 901, LPersistentData.playerCode } });
                Assert.Null(GameObject.Find("Scene/Monster_901"));
                // The monster is hidden at once but stays registered until later frames.
                Assert.NotNull(m_scene.Find<Monster>(901));
                // The target is cleared because it was the monster that disappeared.
                Assert.Equal(0UL, m_scene.GetLocalPlayer().skills.target);

                // Two frames later the monster is gone from the scene and the signal has fired
                // once, for 901 only.
                EngineLoop.RunFrames(2);
                Assert.Null(m_scene.Find<Monster>(901));
                Assert.NotNull(m_scene.GetLocalPlayer());
                Assert.Equal(new List<ulong> { 901 }, gone);
            }
            finally
            {
                Game.Sig.scene.slot_Disapear -= onGone;
            }
        }

        [Fact]
        public void UnknownEntityKindOrCodeChangesNothing()
        {
            // Kind 9 is unknown and code 1002 matches no entity, so nothing is created and no buff
            // or hurt applies.
            Push(new GS2U_BroadcastAppear { m_code = 1001, m_type = (GS2U_BroadcastAppear.Kind)9 },
                new GS2U_BuffInfo { m_code = 1002, m_flag = 1, m_buffUID = 1 },
                new GS2U_BuffHurt { m_code = 1002, m_damageHp = 5 });
            // The only entity left is the one the login made.
            Assert.Single(m_scene.FindAll<UniScene.Entity>());
        }

        [Fact]
        public void UnknownMapIsDropped()
        {
            // Map 999 is dropped: the scene and its map id both stay as they were.
            Push(new Any_ChangeMap { m_mapId = 999, m_x = 1, m_y = 1 });
            Assert.Same(m_scene, WorldState.activeScene);
            Assert.Equal(1, m_scene.mapId);
        }
    }
}
