/*
 * Sorts resource paths into pool and group names, and uses those names to pick object-pool cull
 * settings, placeholder paths for lower LOD levels, and paths for the loader's fallback hook. The
 * static constructor builds the cull-settings table once, from free memory. Create installs
 * InitPrefabPoolSettings and GetFallbackResourcePath as hooks on UniScene.AssetsLoader and
 * restores that table after Destroy has emptied it. Reset fills the per-career path table from
 * Database.PlayerDesc. The two ClassifyResource overloads are the shared first step: the hooks,
 * GetPlaceholderPath and the pool helpers all key their work on the pool and group names they
 * return, and player, weapon and morph lookups need the table that Reset or EnsureLoaded builds.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace PelnoTra
{
    /// <summary>
    /// 模型资源路径管理的入口，主要的功能分为
    /// 1. 提供角色职业关联的默认模型资源路径
    /// 2. 对模型及特效资源进行分类，并维护对象池的回收设置
    /// 3. 根据LOD级别提供占位模型及回退模型
    /// 
    /// </summary>
    public static class ModelPathMan
    {
        /// <summary>
        /// Default body, weapon, offhand and morphed-body resources for one career, filled by
        /// Reset. The *ModelName fields hold the names read from Database.PlayerDesc, and the
        /// matching *Path fields hold the same names passed through EquipTool.MakeResourcePath.
        /// </summary>
        public class PlayerModelPathGroup
        {
            /// <summary>
            /// Reset sets this by casting the slot index straight to Career, so slot 3 holds
            /// (Career)3.
            /// </summary>
            public Career career;
            /// <summary>
            /// Returned by GetFallbackResourcePath for a player group, and by GetPlaceholderPath at
            /// the Placeholder level.
            /// </summary>
            public string baseBodyPath = string.Empty;
            public string baseWeaponPath = string.Empty;
            public string baseOffhandPath = string.Empty;
            /// <summary>
            /// Filled from the changehighmodel column; GetPlaceholderPath returns it for the
            /// player_morph_* groups at the Placeholder level.
            /// </summary>
            public string morphedBodyPath = string.Empty;

            // model genuine name
            public string baseBodyModelName = string.Empty;
            public string baseWeaponModelName = string.Empty;
            public string baseOffhandModelName = string.Empty;
            public string morphedBodyModelName = string.Empty;

            // placeholder body of player.
            public string emptyBodyPath = string.Empty;

            /// <summary>
            /// Writes the career and the five path fields into a multi-line string; the model-name
            /// fields are not included.
            /// </summary>
            public override string ToString()
            {
                string strModles = string.Format(@"Dump player's base models path:
                    career : {0},
                    baseBodyPath: {1},
                    baseWeaponPath: {2},
                    baseOffhandPath: {3},
                    morphedBodyPath: {4},
                    emptyBodyPath: {5}", career, this.baseBodyPath, this.baseWeaponPath, this.baseOffhandPath, this.morphedBodyPath, this.emptyBodyPath);

                return strModles;
            }

            public void Check()
            {
            }
        }

        /// <summary>
        /// One entry per "pool-group" key: the set of file paths InitPrefabPoolSettings has seen
        /// for that group, and the pool name the group belongs to.
        /// </summary>
        class RecordGroup
        {
            /// <summary>
            /// A HashSet, so a path loaded more than once is recorded a single time.
            /// </summary>
            public HashSet<string> loadHistory = new HashSet<string>();
            /// <summary>
            /// GetGroup sets this from its poolName argument, and InitPrefabPoolSettings passes it
            /// to GameObjectPool.Instance.GetPool.
            /// </summary>
            public string poolName = string.Empty;
        }


        /// <summary>
        /// A path that starts with this prefix is classified into the "Scene" pool; its length is
        /// the offset where the sub-folder search begins.
        /// </summary>
        public const string PrefabLeading = "Prefab";

        /// <summary>
        /// A path that starts with this prefix is classified into the "VFX" pool, which also uses
        /// this string as its pool name.
        /// </summary>
        public const string VFXLeading    = "VFX";

        /// <summary>
        /// ClassifyResource cuts player paths at this prefix's length, so the text after it must
        /// look like "1/player_1_5" to split into four segments.
        /// </summary>
        public const string PlayerPrefabLeading = "Prefab/role/player_";

        /// <summary>
        /// Used as the fallback for the "wing" group and as the UnitedModel placeholder for wings.
        /// </summary>
        public const string DefaultWingModel = "Prefab/role/wing/wing_6";

        public const string EmptyMonsterModel = "Default/PlaceHolder/PlaceHolder_monster";

        public const string EmptyNpcModel = "Default/PlaceHolder/PlaceHolder_npc";

        public const string EmptyObject = "Default/PlaceHolder/PlaceHolder_role";

        public const string EmptyCarrierModel = "Default/PlaceHolder/PlaceHolder_carrier";

        public const string EmptyWeaponModel = "Default/PlaceHolder/PlaceHolder_weapon";

        public const string EmptyVFXModel = "Default/PlaceHolder/PlaceHolder_VFXffect";

        public const string EmptyMount = "Default/PlaceHolder/PlaceHolder_mount";

        public const string EmptyWing = "Default/PlaceHolder/PlaceHolder_wing";

        public const string EmptyModelVFX = "Default/PlaceHolder/PlaceHolder_equipvfx";

        /// <summary>
        /// Start offsets for IndexOf in ClassifyResource, so the search for sub-folders begins just
        /// after the leading prefix.
        /// </summary>
        static int    PrefabLeadingLen = PrefabLeading.Length;
        static int    VFXLeadingLen    = VFXLeading.Length;
        static int    PlayerPrefabLeadingLen = PlayerPrefabLeading.Length;

        /// <summary>
        /// Default delays, left in place only when free memory is 15 MB or less; the static
        /// constructor raises them otherwise and copies them into the cullDelay of the settings it
        /// builds.
        /// </summary>
        public static int cullDelayScene = 1;
        public static int cullDelayVFX = 1;

        /// <summary>
        /// Used as the fallback for both the "monster" and "mount" groups; Reset also builds an
        /// asset path from it and passes that path to ResourcesUtils.ExistAsset.
        /// </summary>
        static string DefaultMountModel = "Prefab/role/monster/m_17";



        /// <summary>
        /// Cull settings keyed "Pool-group", for example "VFX-buff" or "Scene-player_3".
        /// InitPrefabPoolSettings, GetDefaultPoolSettings and SetDefaultPoolSettings read and write
        /// this table.
        /// </summary>
        static Dictionary<string, PrefabPool.Settings>   s_prefabPoolSettings
            = new Dictionary<string, PrefabPool.Settings>();

        /// <summary>
        /// The pool defaults as the static constructor built them; Create puts them back after
        /// Destroy has emptied s_prefabPoolSettings.
        /// </summary>
        static Dictionary<string, PrefabPool.Settings>   s_builtPrefabPoolSettings;

        /// <summary>
        /// Read by GetPlaceholderPath for paths in the Scene pool.
        /// </summary>
        static UniScene.ModelLODLevel  s_curModelLOD = UniScene.ModelLODLevel.Default;

        /// <summary>
        /// Read by GetPlaceholderPath for paths in the VFX pool.
        /// </summary>
        static UniScene.ModelLODLevel  s_curEffectLOD = UniScene.ModelLODLevel.Default;

        /// <summary>
        /// 获取当前玩家模型的LOD级别
        /// </summary>
        /// <returns></returns>
        public static UniScene.ModelLODLevel  playerModelLODLevel
        {
            get { return s_curModelLOD; }
            set { s_curModelLOD = value; }
        }

        public static UniScene.ModelLODLevel  playerEffectLODLevel
        {
            get { return s_curEffectLOD; }
            set { s_curEffectLOD = value; }
        }

        /// <summary>
        /// Group names checked by SetPoolCullDespawnFlag; only a path whose group is listed here
        /// has its cullDespawned flag changed.
        /// </summary>
        public static string[] VFXGroupsName = new string[] {
            "default", "scene", "buff", "carrier", "ck", "mfs", "qs", "ll", "eternal"
        };

        ///  <summary>
        /// 玩家模型的路径
        /// </summary>
        public static PlayerModelPathGroup[] s_playerModelPathGroup = null;

        /// <summary>
        /// Keyed "Pool-group" like the settings table. Filled lazily by GetGroup and emptied by
        /// ClearHistoryRecord and Destroy.
        /// </summary>
        static Dictionary<string, RecordGroup> s_loadedHistoryRecord = new Dictionary<string, RecordGroup>();

        /// <summary>
        /// Runs once, before the first use of the class. It sets the cull delays from free memory,
        /// then adds each pool group's settings under its "Pool-group" key, and finally copies that
        /// table so Create can restore it.
        /// </summary>
        static ModelPathMan()
        {
            // 根据可用内存调整对象池的延迟回收时间
            double freeMemory = Common.MemoryInfoPlugin.GetFreeMemoryMByte();
            // The thresholds are in MB. For example, 80 MB free fails the first test and passes
            // the second, giving cullDelayVFX 6 and cullDelayScene 15; 10 MB free leaves both at
            // 1.
            if( freeMemory > 100d )
            {
                cullDelayVFX = 15;
                cullDelayScene = 30;
            }
            else if( freeMemory > 50d )
            {
                cullDelayVFX = 6;
                cullDelayScene = 15;
            }
            else if( freeMemory > 15d )
            {
                cullDelayVFX = 3;
                cullDelayScene = 10;
            }

            // One settings value per pool family. The _HackCullAbove calls below change cullAbove
            // between runs of Add, so each group of keys is added after a different cullAbove has
            // been set.
            PrefabPool.Settings vfxSettings = new PrefabPool.Settings((Transform)null);
            PrefabPool.Settings sceneSettings = new PrefabPool.Settings((Transform)null);

            // Before the first Add, the VFX settings have cullAbove 8 with culling of despawned
            // instances on; the scene settings have cullAbove 5.
            _HackCullAbove(ref vfxSettings, 8);
            vfxSettings.cullDespawned = true;
            vfxSettings.cullDelay = cullDelayVFX;

            _HackCullAbove(ref sceneSettings, 5);
            sceneSettings.cullDelay = cullDelayScene;
            sceneSettings.cullDespawned = true;

            // 特效
            s_prefabPoolSettings.Add("VFX-default", vfxSettings);
            // cullAbove is set to 5 before the scene, buff and carrier entries are added.
            _HackCullAbove(ref vfxSettings, 5);
            s_prefabPoolSettings.Add("VFX-scene", vfxSettings);
            s_prefabPoolSettings.Add("VFX-buff", vfxSettings);
            s_prefabPoolSettings.Add("VFX-carrier", vfxSettings);
            // This sets 5 again, the value already in place, before the four career effect groups
            // are added.
            _HackCullAbove(ref vfxSettings, 5);
            s_prefabPoolSettings.Add("VFX-ck", vfxSettings);
            s_prefabPoolSettings.Add("VFX-mfs", vfxSettings);
            s_prefabPoolSettings.Add("VFX-qs", vfxSettings);
            s_prefabPoolSettings.Add("VFX-ll", vfxSettings);
            // The "eternal" effect group is added with cullAbove 1 and with cullDespawned turned
            // off.
            _HackCullAbove(ref vfxSettings, 1);
            vfxSettings.cullDespawned = false;
            s_prefabPoolSettings.Add("VFX-eternal", vfxSettings);

            // 场景对象
            _HackCullAbove(ref sceneSettings, 5);
            // The default, equipvfx and ring scene groups are added with cullAbove 5.
            s_prefabPoolSettings.Add("Scene-default", sceneSettings);
            s_prefabPoolSettings.Add("Scene-equipvfx", sceneSettings);
            s_prefabPoolSettings.Add("Scene-ring", sceneSettings);
            // The six player body groups are added with cullAbove 4.
            _HackCullAbove(ref sceneSettings, 4);
            s_prefabPoolSettings.Add("Scene-player_1", sceneSettings);
            s_prefabPoolSettings.Add("Scene-player_2", sceneSettings);
            s_prefabPoolSettings.Add("Scene-player_3", sceneSettings);
            s_prefabPoolSettings.Add("Scene-player_4", sceneSettings);
            s_prefabPoolSettings.Add("Scene-player_5", sceneSettings);
            s_prefabPoolSettings.Add("Scene-player_6", sceneSettings);
            // The morphed bodies, and then the weapon groups after the next call, are added with
            // cullAbove 0.
            _HackCullAbove(ref sceneSettings, 0);
            s_prefabPoolSettings.Add("Scene-player_morph_1", sceneSettings);
            s_prefabPoolSettings.Add("Scene-player_morph_2", sceneSettings);
            s_prefabPoolSettings.Add("Scene-player_morph_3", sceneSettings);
            s_prefabPoolSettings.Add("Scene-player_morph_4", sceneSettings);
            s_prefabPoolSettings.Add("Scene-player_morph_5", sceneSettings);
            s_prefabPoolSettings.Add("Scene-player_morph_6", sceneSettings);
            _HackCullAbove(ref sceneSettings, 0);
            s_prefabPoolSettings.Add("Scene-w_left_1", sceneSettings);
            s_prefabPoolSettings.Add("Scene-w_left_2", sceneSettings);
            s_prefabPoolSettings.Add("Scene-w_left_3", sceneSettings);
            s_prefabPoolSettings.Add("Scene-w_left_4", sceneSettings);
            s_prefabPoolSettings.Add("Scene-w_left_5", sceneSettings);
            s_prefabPoolSettings.Add("Scene-w_left_6", sceneSettings);
            s_prefabPoolSettings.Add("Scene-w_right_1", sceneSettings);
            s_prefabPoolSettings.Add("Scene-w_right_2", sceneSettings);
            s_prefabPoolSettings.Add("Scene-w_right_3", sceneSettings);
            s_prefabPoolSettings.Add("Scene-w_right_4", sceneSettings);
            s_prefabPoolSettings.Add("Scene-w_right_5", sceneSettings);
            s_prefabPoolSettings.Add("Scene-w_right_6", sceneSettings);
            // Mount and monster are added with cullAbove 1, npc with 2, and object with 0.
            // "Scene-wing" and "VFX-equip" are never added, so lookups for those groups find no
            // entry.
            _HackCullAbove(ref sceneSettings, 1);
            s_prefabPoolSettings.Add("Scene-mount", sceneSettings);
            s_prefabPoolSettings.Add("Scene-monster", sceneSettings);
            _HackCullAbove(ref sceneSettings, 2);
            s_prefabPoolSettings.Add("Scene-npc", sceneSettings);
            _HackCullAbove(ref sceneSettings, 0);
            s_prefabPoolSettings.Add("Scene-object", sceneSettings);

            // The Dictionary copy constructor puts the key/value pairs into a separate dictionary,
            // so clearing s_prefabPoolSettings leaves this one intact.
            s_builtPrefabPoolSettings = new Dictionary<string, PrefabPool.Settings>(s_prefabPoolSettings);
        }

        /// <summary>
        /// 获取玩家的职业信息
        /// </summary>
        /// <param name="id"></param>
        static Career GetPlayerCareerFromModel( int id )
        {
            // Model ids 1 to 6 map to six careers. Any other id falls through the switch and
            // returns Undefine.
            Career career = Career.Undefine;

            switch(id)
            {
            case 1:
                career = Career.Knight;
                break;
            case 2:
                career = Career.SoulReaper;
               break;
            case 3:
               career = Career.Bravo;
               break;
            case 4:
                career = Career.Magician;
                break;
            case 5:
                career = Career.Mechanic;
               break;
            case 6:
               career = Career.Swbane;
                break;
            }
   
            return career; 
        }

        /// <summary>
        /// 查找所指定的组名中的职业ID
        /// </summary>
        /// <param name="groupName"></param>
        /// <returns></returns>
        static Career _FromGroup( string groupName )
        {
            int subId = -1;
            // LastIndexOf gives -1 when there is no '_', and then the whole name is parsed. For
            // example, "player_morph_3" yields "3" and so model id 3, while "default" fails to
            // parse and gives Undefine.
            string suffix = groupName.Substring(groupName.LastIndexOf('_') + 1);
            if( int.TryParse(suffix, out subId) )
            {
                return GetPlayerCareerFromModel(subId);
            }
            return Career.Undefine;
        }

        /// <summary>
        /// Empties the load history that InitPrefabPoolSettings records. The cull settings and the
        /// path table are left alone.
        /// </summary>
        public static void ClearHistoryRecord( )
        {
            s_loadedHistoryRecord.Clear();
        }


        /// <summary>
        /// 创建
        /// </summary>
        public static void Create()
        {
            // 设定预加载资源设置的钩子
            UniScene.AssetsLoader.OnPrefabPoolSettingsInit = InitPrefabPoolSettings;

            // 设定回退到占位符号的钩子
            UniScene.AssetsLoader.GetFallbackResourcePath = GetFallbackResourcePath;

            // The table is restored only when it is empty, so settings changed through
            // SetDefaultPoolSettings survive repeated Create calls but not a Destroy followed by
            // Create.
            if( s_prefabPoolSettings.Count == 0 )
            {
                s_prefabPoolSettings = new Dictionary<string, PrefabPool.Settings>(s_builtPrefabPoolSettings);
            }
        }

        /// <summary>
        /// 释放
        /// </summary>
        public static void Destroy()
        {
            // After this, the path lookups need EnsureLoaded or Reset before use, and the pool
            // defaults stay empty until Create puts the static constructor's table back.
            s_playerModelPathGroup = null;
            // Clear empties the live table in place. s_builtPrefabPoolSettings is a separate
            // dictionary and keeps its entries.
            s_prefabPoolSettings.Clear();
            s_loadedHistoryRecord.Clear();
        }

        /// <summary>
        /// Create runs on every call; it resets the two loader hooks and puts back the pool defaults
        /// that Destroy emptied. The path table is built only while it is null.
        /// </summary>
        public static void EnsureLoaded()
        {
            Create();

            if (s_playerModelPathGroup == null)
            {
                Reset();
            }
        }

        /// <summary>
        ///  重置
        /// </summary>
        public static void Reset()
        {
            // The Lua runtime is reinitialised if it is not set up, before PlayerDesc is loaded,
            // since the career rows are read through Database.PlayerDesc below.
            if( !UniLuax.LuaTasker.hasInitialized || UniLuax.LuaDatabase.sharedInstance == null )
            {
               UniLuax.LuaStartup.ReInitialize();
            }
            Database.PlayerDesc.EnsureLoaded();

            // Seven slots so that ids 1 to 6 can index the array directly; slot 0 stays null. A
            // slot also stays null when PlayerDesc.Get returns null for its id.
            s_playerModelPathGroup = new PlayerModelPathGroup[7];

            for( int id = 1; id < 7; ++id )
            {
                PlayerModelPathGroup pathGroup = new PlayerModelPathGroup();
                Database.PlayerDesc desc = Database.PlayerDesc.Get(id);
                if( desc != null )
                {
                    s_playerModelPathGroup[id] = pathGroup;
                    pathGroup.career = (Career)id;
                    // The column mapping is base_model_1 for the weapon, base_model_2 for the
                    // offhand, base_model_3 for the body and changehighmodel for the morphed body.
                    pathGroup.baseWeaponModelName = desc.base_model_1;
                    pathGroup.baseOffhandModelName = desc.base_model_2;
                    pathGroup.baseBodyModelName = desc.base_model_3;
                    pathGroup.morphedBodyModelName = desc.changehighmodel;
                    pathGroup.baseWeaponPath = EquipTool.MakeResourcePath(pathGroup.baseWeaponModelName);
                    pathGroup.baseOffhandPath = EquipTool.MakeResourcePath(pathGroup.baseOffhandModelName);
                    pathGroup.baseBodyPath = EquipTool.MakeResourcePath(pathGroup.baseBodyModelName);
                    pathGroup.morphedBodyPath = EquipTool.MakeResourcePath(pathGroup.morphedBodyModelName);
                }
            }

            // Slots 2 and 4 are crossed: slot 2 gets the PlaceHolder_player_4 body and slot 4 gets
            // PlaceHolder_player_2. The other slots use their own number. These lines index slots
            // 1 to 6 directly.
            s_playerModelPathGroup[1].emptyBodyPath = "Default/PlaceHolder/PlaceHolder_player_1";
            s_playerModelPathGroup[2].emptyBodyPath = "Default/PlaceHolder/PlaceHolder_player_4";
            s_playerModelPathGroup[4].emptyBodyPath = "Default/PlaceHolder/PlaceHolder_player_2";
            s_playerModelPathGroup[3].emptyBodyPath = "Default/PlaceHolder/PlaceHolder_player_3";
            s_playerModelPathGroup[5].emptyBodyPath = "Default/PlaceHolder/PlaceHolder_player_5";
            s_playerModelPathGroup[6].emptyBodyPath = "Default/PlaceHolder/PlaceHolder_player_6";

            string assetPathToCheck = AssetsUtils.GetAssetPath(DefaultMountModel, ".prefab");
            ResourcesUtils.ExistAsset(assetPathToCheck);

            // Walks every slot, including the empty slot 0, and skips the null ones.
            for( int m = 0; m < 7; ++m )
            {
                PlayerModelPathGroup group = s_playerModelPathGroup[m];
                if( group != null )
                group.Check();
            }
        }

        /// <summary>
        /// 获取玩家职业对应的默认身体模型
        /// </summary>
        /// <param name="career"></param>
        /// <returns></returns>
        public static string GetPlayerDefaultModelName(Career career)
        {
            int value = (int)career;
            // Slot 0 and slots left null by Reset give empty too.
            if(value >= s_playerModelPathGroup.Length || s_playerModelPathGroup[value] == null) return string.Empty;
            // Needs the table built by Reset or EnsureLoaded, because the Length test above reads
            // s_playerModelPathGroup.
            return s_playerModelPathGroup[(int)career].baseBodyModelName;
        }

        public static string GetPlayerDefaultModelPath( Career career )
        {
            int value = (int)career;
            // Returns empty for a career past the end of the table or for a null slot; otherwise
            // it returns the body path, not the model name.
            if( value >= s_playerModelPathGroup.Length || s_playerModelPathGroup[value] == null ) return string.Empty;
            return s_playerModelPathGroup[(int)career].baseBodyPath;
        }

        public static PlayerModelPathGroup GetPlayerModelPathGroup( int index )
        {
            // Only the upper bound is checked. Slot 0, and any id whose PlayerDesc row was
            // missing, give null.
            if( index >= s_playerModelPathGroup.Length ) return null;
            return s_playerModelPathGroup[index];
        }

        /// <summary>
        /// 获取职业相关的特效组
        /// </summary>
        public static string GetPlayerVFXGroupName( Career career )
        {
            // Maps each of the six careers to an effect group name; any other career returns null.
            // The Mechanic and Swbane names, "pn" and "dd", are not in VFXGroupsName.
            string groupName = null;
            if( career == Career.Knight )
            {
                groupName = "qs";
            }
            else if( career == Career.Magician )
            {
                groupName = "mfs";
            }
            else if( career == Career.Bravo )
            {
                groupName = "ck";
            }
            else if( career == Career.SoulReaper )
            {
                groupName = "ll";
            }
            else if( career == Career.Mechanic )
            {
                groupName = "pn";
            }
            else if( career == Career.Swbane )
            {
                groupName = "dd";
            }
            return groupName;
        }

        public static string GetPlayerDefaultBodyModelName( Career career )
        {
            int value = (int)career;
            if( value >= s_playerModelPathGroup.Length || s_playerModelPathGroup[value] == null ) return string.Empty;
            return s_playerModelPathGroup[(int)career].baseBodyModelName;
        }


        /// <summary>
        /// This creates and stores the group on first use, keyed by pool and group, so the Scene and
        /// VFX "default" groups are kept apart.
        /// </summary>
        static RecordGroup GetGroup( string groupName, string poolName = null )
        {
            RecordGroup Group = null;
            // A null poolName formats as empty, giving a key such as "-buff".
            string key = string.Format("{0}-{1}", poolName, groupName);
            if( !s_loadedHistoryRecord.TryGetValue(key, out Group) )
            {
                Group = new RecordGroup();
                Group.poolName = poolName;
                s_loadedHistoryRecord.Add(key, Group);
            }
            return Group;
        }

        /// <summary>
        /// Same key as GetGroup, but it never creates an entry; it returns null when the group has
        /// not been recorded yet.
        /// </summary>
        static RecordGroup TryGetGroup( string groupName, string poolName = null )
        {
            RecordGroup Group = null;
            s_loadedHistoryRecord.TryGetValue(string.Format("{0}-{1}", poolName, groupName), out Group);
            return Group;
        }

        /// <summary>
        /// 初始化资源的对象池设置
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="prefabPool"></param>
        /// <param name="rootPool"></param>
        static void InitPrefabPoolSettings( string filePath, PrefabPool prefabPool, SpawnPool rootPool )
        {
            string poolName;
            string groupName;
            RecordGroup group = null;

            // The built-in classifier is tried first; the custom one is asked only when that
            // fails. A path that starts with neither "VFX" nor "Prefab" reaches the Scene
            // "default" case below.
            if( ClassifyResource(filePath, out poolName, out groupName) )
            {
                group = GetGroup(groupName, poolName);
            }
            if( group == null && CustomClassifyResource(filePath, out poolName, out groupName) )
            {
                group = GetGroup(groupName, poolName);
            }

            if( group == null )
            {
                // If no classifier claims the path, it is recorded under the Scene "default"
                // group, and takes that group's settings.
                poolName = "Scene";
                groupName = "default";
                group = GetGroup(groupName, poolName);
            }

            // Looks up the pool named by the group, for example "VFX" or "Scene".
            GameObjectPool.Instance.GetPool(group.poolName);

            // A path that is already in the set is not added again.
            group.loadHistory.Add(filePath);

            PrefabPool.Settings settings;
            // The key is built from the chosen pool and group. A group with no entry, such as
            // "VFX-equip" or "Scene-wing", gets no settings applied.
            if( s_prefabPoolSettings.TryGetValue(string.Format("{0}-{1}", poolName, groupName), out settings) )
            {
                prefabPool.ApplySettings(settings);
            }
        }

        /// <summary>
        /// Sets cullAbove through a ref parameter, so the change is made on the caller's variable.
        /// </summary>
        static void _HackCullAbove( ref PrefabPool.Settings setting, int value )
        {
            setting.cullAbove = value;
        }

        /// <summary>
        /// Always reports no match, so in InitPrefabPoolSettings this second step never picks a
        /// group.
        /// </summary>
        static bool CustomClassifyResource( string filePath, out string poolName, out string groupName )
        {
            poolName = null;
            groupName = null;
            return false;
        }

        /// <summary>
        /// 分类模型资源
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="poolName"></param>
        /// <param name="groupName"></param>
        /// <returns></returns>
        public static bool ClassifyResource( string filePath, out string poolName, out string groupName )
        {
            poolName = null;
            groupName = null;

            // 分类 特效的类型
            if( filePath.StartsWith(VFXLeading) )
            {
                poolName = VFXLeading;

                // For example, "VFX/skill/buff/fire" gives pool "VFX" and group "buff". A VFX path
                // that matches none of the tests goes to "default".
                if( filePath.IndexOf("/buff", VFXLeadingLen) != -1 )
                {
                    groupName = "buff";
                }
                else if( filePath.IndexOf("/carrier", VFXLeadingLen) != -1 )
                {
                    groupName = "carrier";
                }
                else if( filePath.IndexOf("/ck", VFXLeadingLen) != -1 )
                {
                    groupName = "ck";
                }
                else if( filePath.IndexOf("/mfs", VFXLeadingLen) != -1 )
                {
                    groupName = "mfs";
                }
                else if( filePath.IndexOf("/qs", VFXLeadingLen) != -1 )
                {
                    groupName = "qs";
                }
                else if( filePath.IndexOf("/ll", VFXLeadingLen) != -1 )
                {
                    groupName = "ll";
                }
                else if( filePath.IndexOf("/scene", VFXLeadingLen) != -1 )
                {
                    groupName = "scene";
                }
                else if( filePath.IndexOf("/equip", VFXLeadingLen) != -1 )
                {
                    // "/equip" is tested before "/eternal" and "/pn". A VFX path that contains
                    // both "/equip" and "/eternal" therefore lands in "equip", for which no
                    // settings entry exists.
                    groupName = "equip";
                }
                else if( filePath.IndexOf("/eternal", VFXLeadingLen) != -1 )
                {
                    groupName = "eternal";
                }
                else if( filePath.IndexOf("/pn", VFXLeadingLen) != -1 )
                {
                    groupName = "pn";
                }
                else
                {
                    groupName = "default";
                }
            }
            // 分类 场景通用游戏对象类型
            else if( filePath.StartsWith(PrefabLeading) )
            {
                poolName = "Scene";

                int subIndex = -1;
                // Monster is tested before player_, so a path that contains both falls into
                // "monster".
                if( filePath.IndexOf("/role/monster", PrefabLeadingLen) != -1 )
                {
                    groupName = "monster";
                }
                else if( (subIndex = filePath.IndexOf("/role/player_", PrefabLeadingLen)) != -1)
                {
                    // The text is cut at PlayerPrefabLeadingLen, not at subIndex. For
                    // "Prefab/role/player_1/player_1_5" the suffix is "1/player_1_5", which splits
                    // into "1", "player", "1" and "5".
                    string suffix = filePath.Substring(PlayerPrefabLeadingLen);
                    string[] suffixSegments = suffix.Split('/', '_');

                    // Any other segment count, or a last segment that is not a number, leaves
                    // groupName null here; the line after the chain then sets it to "default".
                    if( suffixSegments.Length == 4 )
                    {
                        int templateId = -1;
                        if( int.TryParse(suffixSegments[3], out templateId) )
                        {
                            if( suffixSegments[1] == "player" )
                            {
                                // A template id below 100 gives the plain body group; 100 or above
                                // gives the morph group. For example, "1/player_1_5" gives
                                // "player_1" and "1/player_1_105" gives "player_morph_1".
                                if( templateId < 100 )
                                {
                                    groupName = string.Format("{0}_{1}", suffixSegments[1], suffixSegments[2]);
                                }
                                else
                                {
                                    groupName = string.Format("{0}_morph_{1}", suffixSegments[1], suffixSegments[2]);
                                }
                            }
                            else if( suffixSegments[1] == "w" )
                            {
                                // Weapons split the same way: "2/w_2_7" gives "w_right_2" and
                                // "2/w_2_105" gives "w_left_2".
                                if( templateId < 100 )
                                {
                                    groupName = string.Format("{0}_right_{1}", suffixSegments[1], suffixSegments[2]);
                                }
                                else
                                {
                                    groupName = string.Format("{0}_left_{1}", suffixSegments[1], suffixSegments[2]);
                                }
                            }
                        }
                    }
                }
                else if( filePath.IndexOf("/role/mount", PrefabLeadingLen) != -1 )
                {
                    groupName = "mount";
                }
                else if( filePath.IndexOf("/role/wing", PrefabLeadingLen) != -1 )
                {
                    groupName = "wing";
                }
                else if( filePath.IndexOf("/role/npc", PrefabLeadingLen) != -1 )
                {
                    groupName = "npc";
                }
                else if( filePath.IndexOf("/object", PrefabLeadingLen) != -1 )
                {
                    // "/object" is tested before "/equipvfx" and "/ring", so a path that contains
                    // more than one of these takes the earlier group.
                    groupName = "object";
                }
                else if( filePath.IndexOf("/equipvfx", PrefabLeadingLen) != -1 )
                {
                    groupName = "equipvfx";
                }
                else if( filePath.IndexOf("/ring", PrefabLeadingLen) != -1 )
                {
                    groupName = "ring";
                }
                // Every Prefab path gets a group, so this branch always returns true.
                groupName = groupName ?? "default";
            }

            // Both outputs are set together, so this is false only for a path that starts with
            // neither prefix.
            return poolName != null && groupName != null;
        }

        /// <summary>
        /// 分类模型资源，额外获取角色的职业
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <param name="poolName">资源池名称</param>
        /// <param name="groupName">资源组名称</param>
        /// <param name="career">职业</param>
        /// <returns>分类是否成功</returns>
        public static bool ClassifyResource( string filePath, out string poolName, out string groupName, out Career career )
        {
            poolName = null;
            groupName = null;
            career = Career.Undefine;

            // 分类 场景通用游戏对象类型
            if( filePath.StartsWith(PrefabLeading) )
            {
                poolName = "Scene";

                int subIndex = -1;

                if( filePath.IndexOf("/role/monster", PrefabLeadingLen) != -1 )
                {
                    groupName = "monster";
                }
                else if( (subIndex = filePath.IndexOf("/role/player_", PrefabLeadingLen)) != -1 )
                {
                    string suffix = filePath.Substring(PlayerPrefabLeadingLen);
                    string[] suffixSegments = suffix.Split('/', '_');

                    if( suffixSegments.Length == 4 )
                    {
                        int templateId = -1;
                        if( int.TryParse(suffixSegments[3], out templateId) )
                        {
                            if( suffixSegments[1] == "player" )
                            {
                                groupName = string.Format("{0}_{1}", suffixSegments[1], suffixSegments[2]);
                            }
                            else if( suffixSegments[1] == "w" )
                            {
                                if( templateId < 100 )
                                {
                                    groupName = string.Format("{0}_right_{1}", suffixSegments[1], suffixSegments[2]);
                                }
                                else
                                {
                                    groupName = string.Format("{0}_left_{1}", suffixSegments[1], suffixSegments[2]);
                                }
                            }
                        }
                        // The career is read from the number after the last '_' of the group; for
                        // example, "w_left_3" gives model id 3.
                        if( groupName != null )
                        {
                            career = _FromGroup(groupName);
                        }
                    }
                }
                // Non-player Prefab paths still get a pool and a group, but their career stays
                // Undefine.
                groupName = groupName ?? "default";
            }

            // True only when a career was found, which needs a player_ path that splits into four
            // segments with a numeric last segment and a known model id.
            return poolName != null && groupName != null && career != Career.Undefine;
        }

        /// <summary>
        /// Installed by Create as AssetsLoader.GetFallbackResourcePath. It returns a fixed
        /// placeholder or a career default path for the classified group, and empty for an
        /// unclassified path or an unlisted group such as "default" or any VFX group.
        /// </summary>
        static string GetFallbackResourcePath( string filePath )
        {
            string groupName;
            string poolName;
            string placeholder = string.Empty;

            if( ClassifyResource(filePath, out poolName, out groupName) )
            {
                string _groupName = groupName;
                switch( _groupName )
                {
                    // Monsters fall back to the default mount model, the same path used for
                    // mounts.
                    case "monster":
                        placeholder = DefaultMountModel;
                        break;
                    case "npc":
                        placeholder = EmptyNpcModel;
                        break;
                    case "mount":
                        placeholder = DefaultMountModel;
                        break;
                    case "wing":
                        placeholder = DefaultWingModel;
                        break;
                    case "object":
                        placeholder = EmptyObject;
                        break;
                    case "equipvfx":
                        placeholder = EmptyModelVFX;
                        break;
                    case "ring":
                        placeholder = EmptyModelVFX;
                        break;
                    // The player, morph and weapon cases index the path table built by Reset.
                    // Groups 2 and 4 read the crossed slots: "player_2" reads slot 4 and
                    // "player_4" reads slot 2.
                    case "player_1":
                        placeholder = s_playerModelPathGroup[1].baseBodyPath;
                        break;
                    case "player_2":
                        placeholder = s_playerModelPathGroup[4].baseBodyPath;
                        break;
                    case "player_3":
                        placeholder = s_playerModelPathGroup[3].baseBodyPath;
                        break;
                    case "player_4":
                        placeholder = s_playerModelPathGroup[2].baseBodyPath;
                        break;
                    case "player_5":
                        placeholder = s_playerModelPathGroup[5].baseBodyPath;
                        break;
                    case "player_6":
                        placeholder = s_playerModelPathGroup[6].baseBodyPath;
                        break;
                    case "player_morph_1":
                        placeholder = s_playerModelPathGroup[1].morphedBodyPath;
                        break;
                    case "player_morph_2":
                        placeholder = s_playerModelPathGroup[4].morphedBodyPath;
                        break;
                    case "player_morph_3":
                        placeholder = s_playerModelPathGroup[3].morphedBodyPath;
                        break;
                    case "player_morph_4":
                        placeholder = s_playerModelPathGroup[2].morphedBodyPath;
                        break;
                    case "player_morph_5":
                        placeholder = s_playerModelPathGroup[5].morphedBodyPath;
                        break;
                    case "player_morph_6":
                        placeholder = s_playerModelPathGroup[6].morphedBodyPath;
                        break;
                    case "w_right_1":
                        placeholder = s_playerModelPathGroup[1].baseWeaponPath;
                        break;
                    case "w_right_2":
                        placeholder = s_playerModelPathGroup[4].baseWeaponPath;
                        break;
                    case "w_right_3":
                        placeholder = s_playerModelPathGroup[3].baseWeaponPath;
                        break;
                    case "w_right_4":
                        placeholder = s_playerModelPathGroup[2].baseWeaponPath;
                        break;
                    case "w_right_5":
                        placeholder = s_playerModelPathGroup[5].baseWeaponPath;
                        break;
                    case "w_right_6":
                        placeholder = s_playerModelPathGroup[6].baseWeaponPath;
                        break;
                    case "w_left_1":
                        placeholder = s_playerModelPathGroup[1].baseOffhandPath;
                        break;
                    case "w_left_2":
                        placeholder = s_playerModelPathGroup[4].baseOffhandPath;
                        break;
                    case "w_left_3":
                        placeholder = s_playerModelPathGroup[3].baseOffhandPath;
                        break;
                    case "w_left_4":
                        placeholder = s_playerModelPathGroup[2].baseOffhandPath;
                        break;
                    case "w_left_5":
                        placeholder = s_playerModelPathGroup[5].baseOffhandPath;
                        break;
                    case "w_left_6":
                        placeholder = s_playerModelPathGroup[6].baseOffhandPath;
                        break;
                }
            }

            // Empty means no fallback was chosen.
            return placeholder;
        }

        /// <summary>
        /// Gives the resource to use in place of filePath at the level picked by ResHolder.GetLower
        /// from the global and user levels, and outputs that level. An empty result means keep
        /// filePath, either because the level calls for the real model or because the group and
        /// level have no case.
        /// </summary>
        public static string GetPlaceholderPath( string filePath, out UniScene.ModelLODLevel lod, UniScene.ModelLODLevel userLod )
        {
            string groupName;
            string poolName;

            string placeholder = string.Empty;
            // lod stays Default for a path that cannot be classified or for a pool other than
            // Scene or VFX.
            lod = UniScene.ModelLODLevel.Default;

            if( ClassifyResource(filePath, out poolName, out groupName) )
            {
                if( "Scene" == poolName )
                {
                    lod = UniScene.ResHolder.GetLower(s_curModelLOD, userLod);
                    {
                        string _groupName = groupName;

                        switch( _groupName )
                        {
                            case "monster":
                            {
                                // Both Placeholder and Hide give the monster placeholder. Any
                                // other level, such as UnitedModel, leaves the result empty.
                                switch( lod )
                                {
                                    case UniScene.ModelLODLevel.Placeholder:
                                        placeholder = EmptyMonsterModel;
                                        break;
                                    case UniScene.ModelLODLevel.Hide:
                                        placeholder = EmptyMonsterModel;
                                        break;
                                    case UniScene.ModelLODLevel.Default:
                                        placeholder = filePath;
                                        break;
                                }
                                break;
                            }
                            case "npc":
                            {
                                // NPCs keep their own model at the Placeholder level and are
                                // replaced only at Hide.
                                switch( lod )
                                {
                                    case UniScene.ModelLODLevel.Default:
                                    case UniScene.ModelLODLevel.Placeholder:
                                        placeholder = filePath;
                                        break;
                                    case UniScene.ModelLODLevel.Hide:
                                        placeholder = EmptyNpcModel;
                                        break;
                                }
                                break;
                            }
                            case "mount":
                            {
                                switch( lod )
                                {
                                    case UniScene.ModelLODLevel.Default:
                                        placeholder = filePath;
                                        break;
                                    case UniScene.ModelLODLevel.Placeholder:
                                    case UniScene.ModelLODLevel.Hide:
                                        placeholder = EmptyMount;
                                        break;
                                }
                                break;
                            }
                            case "wing":
                            {
                                switch( lod )
                                {
                                    case UniScene.ModelLODLevel.Default:
                                        placeholder = filePath;
                                        break;
                                    // Wings are the only group with a UnitedModel case, which
                                    // swaps in the shared default wing.
                                    case UniScene.ModelLODLevel.UnitedModel:
                                        placeholder = DefaultWingModel;
                                        break;
                                    case UniScene.ModelLODLevel.Placeholder:
                                    case UniScene.ModelLODLevel.Hide:
                                        placeholder = EmptyWing;
                                        break;
                                }
                                break;
                            }
                            case "player_1":
                            case "player_2":
                            case "player_3":
                            case "player_4":
                            case "player_5":
                            case "player_6":
                            {
                                // The career cast to int is the slot index into the path table.
                                // For example, "player_3" gives model id 3,
                                // GetPlayerCareerFromModel turns that into a Career, and the cast
                                // back gives the index.
                                Career career = _FromGroup(groupName);
                                switch( lod )
                                {
                                    case UniScene.ModelLODLevel.Default:
                                        placeholder = filePath;
                                        break;
                                    case UniScene.ModelLODLevel.Placeholder:
                                        // Placeholder swaps in the career's default body; Hide
                                        // swaps in its empty body from Reset.
                                        placeholder = s_playerModelPathGroup[(int)career].baseBodyPath;
                                        break;
                                    case UniScene.ModelLODLevel.Hide:
                                        placeholder = s_playerModelPathGroup[(int)career].emptyBodyPath;
                                        break;
                                }
                                break;
                            }
                            case "player_morph_1":
                            case "player_morph_2":
                            case "player_morph_3":
                            case "player_morph_4":
                            case "player_morph_5":
                            case "player_morph_6":
                            {
                                Career career = _FromGroup(groupName);
                                switch( lod )
                                {
                                    case UniScene.ModelLODLevel.Default:
                                        placeholder = filePath;
                                        break;
                                    case UniScene.ModelLODLevel.Placeholder:
                                        placeholder = s_playerModelPathGroup[(int)career].morphedBodyPath;
                                        break;
                                    case UniScene.ModelLODLevel.Hide:
                                        placeholder = s_playerModelPathGroup[(int)career].emptyBodyPath;
                                        break;
                                }
                                break;
                            }
                            case "w_right_1":
                            case "w_right_2":
                            case "w_right_3":
                            case "w_right_4":
                            case "w_right_5":
                            case "w_right_6":
                            {
                                Career career = _FromGroup(groupName);
                                switch( lod )
                                {
                                    case UniScene.ModelLODLevel.Default:
                                        placeholder = filePath;
                                        break;
                                    case UniScene.ModelLODLevel.Placeholder:
                                        placeholder = s_playerModelPathGroup[(int)career].baseWeaponPath;
                                        break;
                                    case UniScene.ModelLODLevel.Hide:
                                        // Both hands share the same weapon placeholder at Hide.
                                        placeholder = EmptyWeaponModel;
                                        break;
                                }
                                break;
                            }
                            case "w_left_1":
                            case "w_left_2":
                            case "w_left_3":
                            case "w_left_4":
                            case "w_left_5":
                            case "w_left_6":
                            {
                                Career career = _FromGroup(groupName);
                                switch( lod )
                                {
                                    case UniScene.ModelLODLevel.Default:
                                        placeholder = filePath;
                                        break;
                                    case UniScene.ModelLODLevel.Placeholder:
                                        placeholder = s_playerModelPathGroup[(int)career].baseOffhandPath;
                                        break;
                                    case UniScene.ModelLODLevel.Hide:
                                        placeholder = EmptyWeaponModel;
                                        break;
                                }
                                break;
                            }
                            case "object":
                            {
                                switch( lod )
                                {
                                    case UniScene.ModelLODLevel.Default:
                                        placeholder = filePath;
                                        break;
                                    case UniScene.ModelLODLevel.Placeholder:
                                    case UniScene.ModelLODLevel.Hide:
                                        placeholder = EmptyObject;
                                        break;
                                }
                                break;
                            }
                            case "equipvfx":
                            {
                                // These two groups get the equipment-effect placeholder whatever
                                // the level, even at Default.
                                placeholder = EmptyModelVFX;
                                break;
                            }
                            case "ring":
                            {
                                placeholder = EmptyModelVFX;
                                break;
                            }
                        }
                    }
                }
                else if( VFXLeading == poolName )
                {
                    // Effects use their own global level, s_curEffectLOD, combined with the user
                    // level.
                    lod = UniScene.ResHolder.GetLower(s_curEffectLOD, userLod);
                    {
                        string _groupName = groupName;
                        switch( _groupName )
                        {
                            case "qs":
                            case "mfs":
                            case "ck":
                            case "ll":
                            case "pn":
                            case "dd":
                            case "buff":
                            case "carrier":
                            {
                                // Only these effect groups get placeholders. Default keeps the
                                // real effect, and Placeholder and Hide both swap in the effect
                                // placeholder.
                                switch( lod )
                                {
                                    case UniScene.ModelLODLevel.Default:
                                        placeholder = filePath;
                                        break;
                                    case UniScene.ModelLODLevel.Placeholder:
                                    case UniScene.ModelLODLevel.Hide:
                                        placeholder = EmptyVFXModel;
                                        break;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            // A result equal to the input is turned into empty. For example, a monster at the
            // Default level gives filePath, which becomes "".
            if( placeholder == filePath ) placeholder = string.Empty;
            return placeholder;
        }

        /// <summary>
        /// 设置对象池
        /// </summary>
        /// <param name="pool"></param>
        /// <param name="prefabPath"></param>
        /// <param name="cullDespawned"></param>
        public static void SetPoolCullDespawnFlag( SpawnPool pool, string prefabPath, bool cullDespawned )
        {
            if( pool != null && !string.IsNullOrEmpty(prefabPath) )
            {
                string poolName = string.Empty;
                string groupName = string.Empty;
                if( ClassifyResource(prefabPath, out poolName, out groupName) )
                {
                    PrefabPool.Settings settings = GetDefaultPoolSettings(poolName, groupName);
                    // Only groupName is compared here, so a Scene path in the "default" group also
                    // matches the "default" entry.
                    for( int i = 0; i < VFXGroupsName.Length; i++ )
                    {
                        if( VFXGroupsName[i] == groupName )
                        {
                            settings.cullDespawned = cullDespawned;
                            SetPoolSetting(pool, prefabPath, settings);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds the prefab pool whose _prefabName equals prefabPath and copies the three cull
        /// fields into it. It returns true on the first match, and false for a null pool or when no
        /// name matches.
        /// </summary>
        public static bool SetPoolSetting( SpawnPool pool, string prefabPath, PrefabPool.Settings settings )
        {
            if( pool != null )
            {
                List<PrefabPool> prefabPools;

                try
                {
                    // The list is used only between the lock and unlock calls, and finally unlocks
                    // it even on the early return above.
                    prefabPools = pool.LockPrefabPoolsRef();
                    for( int i = 0; i < prefabPools.Count; i++ )
                    {
                        PrefabPool prefabPool = prefabPools[i];
                        if( prefabPath == prefabPool._prefabName )
                        {
                            prefabPool.cullDespawned = settings.cullDespawned;
                            prefabPool.cullAbove = settings.cullAbove;
                            prefabPool.cullDelay = settings.cullDelay;
                            return true;
                        }
                    }
                }
                finally
                {
                    pool.UnlockPrefabPoolsRef();
                }
            }
            return false;
        }

        /// <summary>
        /// Puts every prefab pool in the spawn pool back to its group's default cullAbove and
        /// cullDelay and turns culling of despawned instances on. Effects of active skills and
        /// "eternal" effects are left unchanged. Returns false only for a null pool.
        /// </summary>
        public static bool ResetPoolCullSettings( SpawnPool pool )
        {
            if( pool == null ) return false;

            List<string> checkList = null;
            try
            {
                // Paths of currently active skill effects are fetched first, so those pools can be
                // skipped.
                if( LPersistentData.skillStatus != null )
                {
                    checkList = LPersistentData.skillStatus.GetCurrentActiveSkillVFXPath();
                }
                var prefabPools = pool.LockPrefabPoolsRef();
                for( int i = 0; i < prefabPools.Count; i++ )
                {
                    PrefabPool prefabPool = prefabPools[i];
                    // continue skips the cullDespawned line at the end of the loop too, so skipped
                    // pools keep their current flag.
                    if( checkList != null && checkList.Contains(prefabPool.prefabName) )
                    {
                        continue;
                    }
                    else
                    {
                        string poolName = null;
                        string groupName = null;
                        if( ClassifyResource(prefabPool.prefabName, out poolName, out groupName) )
                        {
                            // "eternal" is skipped here for the same reason, so its flag keeps the
                            // off value from its default settings.
                            if( groupName == "eternal" ) continue;
                            PrefabPool.Settings defaultSettings = GetDefaultPoolSettings(poolName, groupName);
                            prefabPool.cullAbove = defaultSettings.cullAbove;
                            prefabPool.cullDelay = defaultSettings.cullDelay;
                        }
                    }
                    // Pools whose path cannot be classified keep their cull values but still get
                    // this flag.
                    prefabPool.cullDespawned = true;
                }
            }
            finally
            {
                // The fetched list is emptied before the lock is released.
                if( checkList != null )
                {
                    checkList.Clear();
                    checkList = null;
                }
                pool.UnlockPrefabPoolsRef();
            }
            return true;
        }

        /// <summary>
        /// Replaces the stored settings for an existing "Pool-group" key and returns true. It never
        /// adds a key, and returns false for an empty name or an unknown key.
        /// </summary>
        public static bool SetDefaultPoolSettings( SpawnPool pool, string poolName, string groupName, PrefabPool.Settings settings )
        {
            if( string.IsNullOrEmpty(poolName) || string.IsNullOrEmpty(groupName) )
            {
                return false;
            }

            string key = string.Format("{0}-{1}", poolName, groupName);
            if( s_prefabPoolSettings.ContainsKey(key) )
            {
                s_prefabPoolSettings[key] = settings;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the stored settings for the "Pool-group" key built from the two names. With an
        /// empty name, it returns the newly constructed Settings instead.
        /// </summary>
        public static PrefabPool.Settings GetDefaultPoolSettings( string poolName, string groupName )
        {
            PrefabPool.Settings defaultSettings = new PrefabPool.Settings();
            if( string.IsNullOrEmpty(poolName) || string.IsNullOrEmpty(groupName) )
            {
                return defaultSettings;
            }

            string key = string.Format("{0}-{1}", poolName, groupName);

            // When the key is missing, TryGetValue overwrites defaultSettings with the default
            // value of the Settings type, not with the value constructed above.
            s_prefabPoolSettings.TryGetValue(key, out defaultSettings);

            return defaultSettings;
        }


        /// <summary>
        /// Loads the resource asynchronously as an instantiated prefab, then passes the instance's
        /// transform straight back to GameAssetsLoader.Unload.
        /// </summary>
        public static void AsyncRequireLoadForLua( string resourcesPath )
        {
            UniScene.GameAssetsLoader.LoadModelFromFileAsync(resourcesPath,
                (UniScene.ResHolder resholder) =>
                {
                    // The instance is unloaded only when the holder passes this check; otherwise
                    // the callback does nothing.
                    if( resholder )
                    {
                        UnityEngine.Transform trans = resholder.go.transform;
                        UniScene.GameAssetsLoader.Unload(ref trans);
                    }
                }, UniScene.AssetLoadOption.InstantiatePrefab);
        }
    }
}
