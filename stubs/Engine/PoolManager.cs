// Stand-in for the pool library (PoolManager): named pools (SpawnPool) that hold pools of one prefab
// each (PrefabPool), spawning instances and taking them back. Only the members the game calls; global
// namespace, as the game uses it. Culling is not carried out: the settings are only held.
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

public static class PoolManager
{
    public static readonly SpawnPoolsDict Pools = new SpawnPoolsDict();
}

/// <summary>The pools by name. A pool leaves it when its object is destroyed.</summary>
public class SpawnPoolsDict
{
    private readonly Dictionary<string, SpawnPool> m_pools = new Dictionary<string, SpawnPool>();

    /// <summary>Makes a GameObject named poolName with a SpawnPool and registers it.</summary>
    public SpawnPool Create(string poolName)
    {
        GameObject go = new GameObject(poolName);
        SpawnPool pool = go.AddComponent<SpawnPool>();
        pool.poolName = poolName;
        m_pools[poolName] = pool;
        return pool;
    }

    public bool TryGetValue(string poolName, out SpawnPool pool)
    {
        return m_pools.TryGetValue(poolName, out pool);
    }

    internal void Remove(SpawnPool pool)
    {
        SpawnPool registered;
        if (pool.poolName != null && m_pools.TryGetValue(pool.poolName, out registered) && registered == pool)
        {
            m_pools.Remove(pool.poolName);
        }
    }
}

public class SpawnPool : MonoBehaviour
{
    public string poolName;

    private readonly List<PrefabPool> m_prefabPools = new List<PrefabPool>();

    /// <summary>The pool's prefab pools, held locked until UnlockPrefabPoolsRef.</summary>
    public List<PrefabPool> LockPrefabPoolsRef()
    {
        Monitor.Enter(m_prefabPools);
        return m_prefabPools;
    }

    public void UnlockPrefabPoolsRef()
    {
        Monitor.Exit(m_prefabPools);
    }

    /// <summary>Adds a prefab pool; its instances live under this pool's object.</summary>
    public void CreatePrefabPool(PrefabPool prefabPool)
    {
        lock (m_prefabPools)
        {
            m_prefabPools.Add(prefabPool);
        }
    }

    /// <summary>
    /// An instance of the prefab: a despawned one again if its pool has one, else a new copy. The
    /// prefab must have a prefab pool here.
    /// </summary>
    public Transform Spawn(Transform prefab)
    {
        PrefabPool prefabPool = Find(prefab);
        Transform instance;
        if (prefabPool.despawned.Count > 0)
        {
            instance = prefabPool.despawned[prefabPool.despawned.Count - 1];
            prefabPool.despawned.RemoveAt(prefabPool.despawned.Count - 1);
        }
        else
        {
            instance = ((GameObject)Object.Instantiate(prefab.gameObject)).transform;
        }
        instance.parent = transform;
        instance.gameObject.SetActive(true);
        prefabPool.spawned.Add(instance);
        return instance;
    }

    /// <summary>Puts a spawned instance back: inactive under the pool, ready for the next Spawn.</summary>
    public void Despawn(Transform instance)
    {
        lock (m_prefabPools)
        {
            foreach (PrefabPool prefabPool in m_prefabPools)
            {
                if (prefabPool.spawned.Remove(instance))
                {
                    instance.gameObject.SetActive(false);
                    instance.parent = transform;
                    prefabPool.despawned.Add(instance);
                    return;
                }
            }
        }
    }

    private PrefabPool Find(Transform prefab)
    {
        lock (m_prefabPools)
        {
            return m_prefabPools.Find(p => p.prefab == prefab);
        }
    }

    void OnDestroy()
    {
        PoolManager.Pools.Remove(this);
    }
}

public class PrefabPool
{
    /// <summary>How a prefab pool culls its despawned instances.</summary>
    public struct Settings
    {
        public Transform prefab;
        public bool cullDespawned;
        public int cullAbove;
        public int cullDelay;

        public Settings(Transform prefab)
        {
            this.prefab = prefab;
            cullDespawned = false;
            cullAbove = 0;
            cullDelay = 0;
        }
    }

    public Transform prefab;
    public string _prefabName;
    public readonly List<Transform> spawned = new List<Transform>();
    public readonly List<Transform> despawned = new List<Transform>();
    public bool cullDespawned;
    public int cullAbove;
    public int cullDelay;

    public PrefabPool(Transform prefab)
    {
        this.prefab = prefab;
        _prefabName = prefab.name;
    }

    public string prefabName
    {
        get { return _prefabName; }
    }

    public void ApplySettings(Settings settings)
    {
        cullDespawned = settings.cullDespawned;
        cullAbove = settings.cullAbove;
        cullDelay = settings.cullDelay;
    }
}
