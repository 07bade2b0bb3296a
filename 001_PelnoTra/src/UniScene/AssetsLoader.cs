using System;
using System.Collections.Generic;
using UnityEngine;

namespace UniScene
{
    /// <summary>
    /// How a model is asked for. InstantiatePrefab: loaded and handed over as an instance at once;
    /// AsyncLoadPrefabOnly: the prefab alone, loaded in the background where the engine can. The
    /// engine here loads at once, so both end with an instance from the pool.
    /// </summary>
    public enum AssetLoadOption
    {
        InstantiatePrefab,
        AsyncLoadPrefabOnly,
    }

    /// <summary>
    /// A model's level of detail, from the full model down to none shown: a merged model, a
    /// placeholder, hidden (an empty placeholder).
    /// </summary>
    public enum ModelLODLevel
    {
        Default,
        UnitedModel,
        Placeholder,
        Hide,
    }

    /// <summary>
    /// The parts GameAssetsLoader.InitCommonWithLayer makes ready on a model.
    /// </summary>
    [Flags]
    public enum ModelComponent
    {
        Locomotion = 1,
        Transparent = 2,
    }

    /// <summary>
    /// A loaded model: the path it came from and its instance. True while it holds an instance.
    /// </summary>
    public class ResHolder
    {
        public string path = string.Empty;
        public GameObject go = null;

        public static implicit operator bool(ResHolder holder)
        {
            return holder != null && holder.go != null;
        }

        /// <summary>
        /// The less detailed of two levels.
        /// </summary>
        public static ModelLODLevel GetLower(ModelLODLevel a, ModelLODLevel b)
        {
            return a > b ? a : b;
        }
    }

    /// <summary>
    /// Loads models through the object pools: "VFX/..." paths into the VFX pool, the rest into the
    /// Scene pool, one prefab pool per path. A path with no asset is replaced by the fallback path
    /// (GetFallbackResourcePath) when there is one; art that is missing all the same loads as a blank
    /// placeholder. OnPrefabPoolSettingsInit is told of each new prefab pool so it can set it up.
    /// </summary>
    public static class AssetsLoader
    {
        public static Action<string, PrefabPool, SpawnPool> OnPrefabPoolSettingsInit = null;
        public static Func<string, string> GetFallbackResourcePath = null;

        static Dictionary<Transform, SpawnPool> s_spawned = new Dictionary<Transform, SpawnPool>();

        public static ResHolder LoadModel(string path)
        {
            string loadPath = path;
            if (!ResourcesUtils.ExistAsset(AssetsUtils.GetAssetPath(path, ".prefab")) && GetFallbackResourcePath != null)
            {
                string fallback = GetFallbackResourcePath(path);
                if (!string.IsNullOrEmpty(fallback))
                {
                    loadPath = fallback;
                }
            }

            SpawnPool pool = Singleton<GameObjectPool>.Instance.GetPool(loadPath.StartsWith("VFX") ? PoolName.VFX : PoolName.Scene);
            PrefabPool prefabPool = null;
            List<PrefabPool> prefabPools = pool.LockPrefabPoolsRef();
            try
            {
                prefabPool = prefabPools.Find(p => p._prefabName == loadPath);
            }
            finally
            {
                pool.UnlockPrefabPoolsRef();
            }
            if (prefabPool == null)
            {
                GameObject prefab = Resources.Load<GameObject>(loadPath);
                prefabPool = new PrefabPool(prefab.transform);
                prefabPool._prefabName = loadPath;
                pool.CreatePrefabPool(prefabPool);
                if (OnPrefabPoolSettingsInit != null)
                {
                    OnPrefabPoolSettingsInit(loadPath, prefabPool, pool);
                }
            }

            ResHolder holder = new ResHolder();
            holder.path = loadPath;
            Transform instance = pool.Spawn(prefabPool.prefab);
            s_spawned[instance] = pool;
            holder.go = instance.gameObject;
            return holder;
        }

        /// <summary>
        /// Gives an instance that LoadModel made back to its pool.
        /// </summary>
        public static void Unload(Transform instance)
        {
            SpawnPool pool;
            if (instance != null && s_spawned.TryGetValue(instance, out pool))
            {
                s_spawned.Remove(instance);
                if (pool != null)
                {
                    pool.Despawn(instance);
                }
            }
        }
    }

    /// <summary>
    /// The game's model loading on top of AssetsLoader.
    /// </summary>
    public static class GameAssetsLoader
    {
        /// <summary>
        /// Loads the model and hands it to onLoaded (the engine here loads at once, so before this
        /// returns); returns its holder as well.
        /// </summary>
        public static ResHolder LoadModelFromFileAsync(string path, Action<ResHolder> onLoaded, AssetLoadOption option)
        {
            ResHolder holder = AssetsLoader.LoadModel(path);
            if (onLoaded != null)
            {
                onLoaded(holder);
            }
            return holder;
        }

        /// <summary>
        /// Gives the model back to its pool; model is null afterwards.
        /// </summary>
        public static void Unload(ref Transform model)
        {
            AssetsLoader.Unload(model);
            model = null;
        }

        /// <summary>
        /// Puts the model and everything under it on the layer; Locomotion gives it its animation
        /// component. Transparent needs the model's renderers, which the engine here does not draw.
        /// </summary>
        public static void InitCommonWithLayer(Transform model, int layer, ModelComponent components)
        {
            SetLayer(model, layer);
            if ((components & ModelComponent.Locomotion) != 0)
            {
                Common.UnityUtils.RequireComponent<Animation>(model.gameObject);
            }
        }

        static void SetLayer(Transform t, int layer)
        {
            t.gameObject.layer = layer;
            for (int i = 0; i < t.childCount; i++)
            {
                SetLayer(t.GetChild(i), layer);
            }
        }
    }

    /// <summary>
    /// An entity's level of effect detail.
    /// </summary>
    public enum VFXLODLevel
    {
        Default,
    }
}
