/*
 * Tests load models through GameAssetsLoader into the spawn pools of GameObjectPool, then check
 * the cull settings that ModelPathMan applies to each prefab pool. Other tests call ModelPathMan's
 * path rules directly, including resource classification, fallbacks, LOD placeholders and career
 * defaults. The constructor resets the engine and the pools before loading ModelPathMan, and
 * Dispose restores the static player LOD level, because these statics outlive each test.
 */
using System;
using System.Collections.Generic;
using Network.Messages;
using PelnoTra;
using UniScene;
using UnityEngine;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// Model loading through the pools with ModelPathMan's hooks, and its path rules: groups,
    /// fallbacks, placeholders by level of detail, the careers' default models.
    /// </summary>
    public class ModelPathTests : IDisposable
    {
        public ModelPathTests()
        {
            // The pools are initialized before ModelPathMan is loaded, so that its settings reach
            // the pools these tests create.
            EngineLoop.Reset();
            Common.Root.Initialize();
            Singleton<GameObjectPool>.Instance.Initialize();
            ModelPathMan.EnsureLoaded();
        }

        public void Dispose()
        {
            // PlaceholderByLodLevel changes this static, so it is reset to keep the Hide level out
            // of later tests.
            ModelPathMan.playerModelLODLevel = ModelLODLevel.Default;
            EngineLoop.Reset();
        }

        static PrefabPool PrefabPoolOf(ResHolder holder, PoolName name = PoolName.Scene)
        {
            SpawnPool pool = Singleton<GameObjectPool>.Instance.GetPool(name);
            try
            {
                // Prefab pools are matched by the path that was actually loaded, which after a
                // fallback is the fallback path. Find returns null if no pool matches.
                return pool.LockPrefabPoolsRef().Find(p => p._prefabName == holder.path);
            }
            finally
            {
                // The unlock sits in finally, so the pool list is released even when the lookup
                // throws.
                pool.UnlockPrefabPoolsRef();
            }
        }

        [Fact]
        public void MissingModelLoadsFallbackFromPoolWithGroupSettings()
        {
            // No m_99 model exists, so the load falls back, and holder.path reports m_17 rather
            // than the requested path.
            ResHolder holder = GameAssetsLoader.LoadModelFromFileAsync("Prefab/role/monster/m_99", null, AssetLoadOption.InstantiatePrefab);

            Assert.Equal("Prefab/role/monster/m_17", holder.path);
            // The instance is a Unity "(Clone)" placed under the Scene pool's container, which
            // sits under the GameObjectPool root.
            Assert.Equal("[GameObjectPool]/Scene/m_17(Clone)", holder.go.transform.parent.parent.name + "/" + holder.go.transform.parent.name + "/" + holder.go.name);
            PrefabPool prefabPool = PrefabPoolOf(holder);
            // These are the monster group's settings: at most 1 pooled copy above the limit, and
            // the scene cull delay.
            Assert.Equal(1, prefabPool.cullAbove);
            Assert.Equal(ModelPathMan.cullDelayScene, prefabPool.cullDelay);

            Transform model = holder.go.transform;
            // Unload despawns the object instead of destroying it. The object goes inactive, and
            // the next load of m_17 returns the same GameObject.
            GameAssetsLoader.Unload(ref model);
            Assert.False(holder.go.activeSelf);
            Assert.Same(holder.go, GameAssetsLoader.LoadModelFromFileAsync("Prefab/role/monster/m_17", null, AssetLoadOption.InstantiatePrefab).go);
        }

        [Fact]
        public void UnclassifiedPathGetsSceneDefaultSettings()
        {
            ResHolder holder = GameAssetsLoader.LoadModelFromFileAsync("Other/thing", null, AssetLoadOption.InstantiatePrefab);

            PrefabPool prefabPool = PrefabPoolOf(holder);
            // A path with no group gets the scene defaults, 5 and cullDespawned.
            Assert.Equal(5, prefabPool.cullAbove);
            Assert.True(prefabPool.cullDespawned);
        }

        [Fact]
        public void ClassifyResourceByGroup()
        {
            // Each row holds a path, the pool it should be classified into, and the group it
            // should be classified into.
            string[,] cases =
            {
                { "VFX/skill/buff_1", "VFX", "buff" }, { "VFX/carrier/c", "VFX", "carrier" }, { "VFX/ck/a", "VFX", "ck" },
                { "VFX/mfs/a", "VFX", "mfs" }, { "VFX/qs/a", "VFX", "qs" }, { "VFX/ll/a", "VFX", "ll" },
                { "VFX/scene/a", "VFX", "scene" }, { "VFX/equip/a", "VFX", "equip" }, { "VFX/eternal/a", "VFX", "eternal" },
                { "VFX/pn/a", "VFX", "pn" }, { "VFX/misc/a", "VFX", "default" },
                { "Prefab/role/monster/m_1", "Scene", "monster" }, { "Prefab/role/player_3/player_3_12", "Scene", "player_3" },
                { "Prefab/role/player_3/player_3_105", "Scene", "player_morph_3" }, { "Prefab/role/player_3/w_3_2", "Scene", "w_right_3" },
                { "Prefab/role/player_3/w_3_102", "Scene", "w_left_3" }, { "Prefab/role/player_3/odd", "Scene", "default" },
                { "Prefab/role/mount/m", "Scene", "mount" }, { "Prefab/role/wing/w", "Scene", "wing" }, { "Prefab/role/npc/n", "Scene", "npc" },
                { "Prefab/object/box_1", "Scene", "object" }, { "Prefab/equipvfx/e", "Scene", "equipvfx" }, { "Prefab/ring/r", "Scene", "ring" },
                { "Prefab/misc/m", "Scene", "default" },
            };
            string pool;
            string group;
            for (int i = 0; i < cases.GetLength(0); i++)
            {
                // The path is the assert message, so a failure names its case. Pool and group are
                // joined so that one compare checks both.
                Assert.True(ModelPathMan.ClassifyResource(cases[i, 0], out pool, out group), cases[i, 0]);
                Assert.Equal(cases[i, 1] + "-" + cases[i, 2], pool + "-" + group);
            }
            Assert.False(ModelPathMan.ClassifyResource("Other/thing", out pool, out group));
        }

        [Fact]
        public void ClassifyWithCareerFollowsModelFolders()
        {
            string pool;
            string group;
            Career career;

            // In this overload, a _105 model under player_2 reports the group player_2, while the
            // two-output overload gave player_morph_3 for player_3_105.
            Assert.True(ModelPathMan.ClassifyResource("Prefab/role/player_2/player_2_105", out pool, out group, out career));
            Assert.Equal("player_2", group);
            Assert.Equal(Career.SoulReaper, career);
            Assert.True(ModelPathMan.ClassifyResource("Prefab/role/player_4/w_4_101", out pool, out group, out career));
            Assert.Equal(Career.Magician, career);
            // Paths outside the player folders return false here, even though the shorter overload
            // classifies them as monster.
            Assert.False(ModelPathMan.ClassifyResource("Prefab/role/monster/m_1", out pool, out group, out career));
        }

        [Fact]
        public void FallbackByGroupReadsTheCareerOfTheFolder()
        {
            Func<string, string> fallback = AssetsLoader.GetFallbackResourcePath;

            // A body falls back to the folder's _1 model. Numbers above 100 fall back to 101, for
            // the offhand and the player_6 models alike. NPCs fall back to the empty NPC model,
            // and a path with no group gets an empty string.
            Assert.Equal("Prefab/role/player_2/player_2_1", fallback("Prefab/role/player_2/player_2_7"));
            Assert.Equal("Prefab/role/player_4/w_4_101", fallback("Prefab/role/player_4/w_4_150"));
            Assert.Equal("Prefab/role/player_6/player_6_101", fallback("Prefab/role/player_6/player_6_110"));
            Assert.Equal(ModelPathMan.EmptyNpcModel, fallback("Prefab/role/npc/n"));
            Assert.Equal(string.Empty, fallback("Prefab/misc/m"));
        }

        [Fact]
        public void PlaceholderByLodLevel()
        {
            ModelLODLevel lod;

            // At the Default level a monster gets no placeholder, while the Placeholder level
            // gives the empty monster model.
            Assert.Equal(string.Empty, ModelPathMan.GetPlaceholderPath("Prefab/role/monster/m_1", out lod, ModelLODLevel.Default));
            Assert.Equal(ModelPathMan.EmptyMonsterModel, ModelPathMan.GetPlaceholderPath("Prefab/role/monster/m_1", out lod, ModelLODLevel.Placeholder));
            Assert.Equal(ModelPathMan.DefaultWingModel, ModelPathMan.GetPlaceholderPath("Prefab/role/wing/w", out lod, ModelLODLevel.UnitedModel));
            // For a player model, the static player LOD level overrides the level that was
            // requested, and the level actually used comes back through lod.
            ModelPathMan.playerModelLODLevel = ModelLODLevel.Hide;
            Assert.Equal("Default/PlaceHolder/PlaceHolder_player_2", ModelPathMan.GetPlaceholderPath("Prefab/role/player_2/player_2_7", out lod, ModelLODLevel.Default));
            Assert.Equal(ModelLODLevel.Hide, lod);
            Assert.Equal(ModelPathMan.EmptyVFXModel, ModelPathMan.GetPlaceholderPath("VFX/qs/a", out lod, ModelLODLevel.Placeholder));
            // The eternal effect group gets no placeholder even at the Hide level.
            Assert.Equal(string.Empty, ModelPathMan.GetPlaceholderPath("VFX/eternal/a", out lod, ModelLODLevel.Hide));
        }

        [Fact]
        public void CareerDefaultModelsFromPlayerDesc()
        {
            Assert.Equal("Prefab/role/player_2/player_2_1", ModelPathMan.GetPlayerDefaultModelPath(Career.SoulReaper));
            Assert.Equal("player_4_1", ModelPathMan.GetPlayerDefaultBodyModelName(Career.Magician));
            // The group index is the career's integer value, and each group also carries the path
            // of the base offhand model.
            Assert.Equal("Prefab/role/player_5/w_5_101", ModelPathMan.GetPlayerModelPathGroup((int)Career.Mechanic).baseOffhandPath);
        }

        [Fact]
        public void UndefinedCareerHasNoDefaultModel()
        {
            // An undefined career gives empty strings instead of throwing.
            Assert.Equal(string.Empty, ModelPathMan.GetPlayerDefaultModelName(Career.Undefine));
            Assert.Equal(string.Empty, ModelPathMan.GetPlayerDefaultModelPath(Career.Undefine));
            Assert.Equal(string.Empty, ModelPathMan.GetPlayerDefaultBodyModelName(Career.Undefine));
        }

        [Fact]
        public void LoadedAgainAfterDestroyPoolsGetGroupSettings()
        {
            // After Destroy and a fresh load, newly created pools must still receive the group
            // settings.
            ModelPathMan.Destroy();
            ModelPathMan.EnsureLoaded();

            PrefabPool prefabPool = PrefabPoolOf(GameAssetsLoader.LoadModelFromFileAsync("Prefab/role/monster/m_17", null, AssetLoadOption.InstantiatePrefab));
            Assert.Equal(1, prefabPool.cullAbove);
            Assert.True(prefabPool.cullDespawned);
        }

        [Fact]
        public void ResetCullSettingsKeepsEffectsOfSkillsBeingCast()
        {
            PrefabPool casting = PrefabPoolOf(GameAssetsLoader.LoadModelFromFileAsync("VFX/skill/skill_102", null, AssetLoadOption.InstantiatePrefab), PoolName.VFX);
            PrefabPool other = PrefabPoolOf(GameAssetsLoader.LoadModelFromFileAsync("VFX/skill/skill_103", null, AssetLoadOption.InstantiatePrefab), PoolName.VFX);
            // Both pools are given 99, so the test can tell which ones a reset touches.
            casting.cullAbove = 99;
            other.cullAbove = 99;
            SkillComponent skills = new SkillComponent();
            skills.OnNetMessage(new GS2U_InitiativeSkillSlotInfo { m_slotSkills = new List<uint> { 102, 103 } });
            // The skill status and skill cache are static and shared, so the old ones are saved
            // here and put back in finally.
            SkillComponent oldSkills = LPersistentData.skillStatus;
            SkillCache oldCache = LPersistentData.skillCache;
            LPersistentData.skillStatus = skills;
            LPersistentData.skillCache = new SkillCache();
            // Only skill 102 is marked as playing, so only its effect pool should keep its
            // settings.
            LPersistentData.skillCache.MarkPlay(102, true);
            try
            {
                Assert.True(ModelPathMan.ResetPoolCullSettings(Singleton<GameObjectPool>.Instance.GetPool(PoolName.VFX)));
                Assert.Equal(99, casting.cullAbove);
                // Skill 103 is slotted but not playing, so its pool goes back to the default of 8.
                Assert.Equal(8, other.cullAbove);
            }
            finally
            {
                LPersistentData.skillStatus = oldSkills;
                LPersistentData.skillCache = oldCache;
            }
        }
    }
}
