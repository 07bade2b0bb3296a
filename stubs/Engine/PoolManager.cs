// Stand-in for the pool library (PoolManager): named pools (SpawnPool) that hold pools of one prefab
// each (PrefabPool). Only the members the game calls; global namespace, as the game uses it.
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

    public string _prefabName;
    public bool cullDespawned;
    public int cullAbove;
    public int cullDelay;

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
