/*
 * Keeps every SpawnPool created through it under one scene node named "[GameObjectPool]" beneath
 * Root.root. Initialize finds or creates that node, GetPool returns an existing pool by name or
 * creates one and parents it there, and Uninitialize destroys the node. Initialize must run before
 * GetPool creates a pool, because new pools are parented to m_node.
 */
using System;
using UnityEngine;
using Common;
using Object = UnityEngine.Object;

public class GameObjectPool : Singleton<GameObjectPool>
{
    private const string Name = "[GameObjectPool]";

    private GameObject m_node;

    // 对象池
    /// <summary>
    /// 得到一个池子
    /// </summary>
    public SpawnPool GetPool ( string name )
    {
        SpawnPool pool;
        if ( !PoolManager.Pools.TryGetValue ( name.ToString (), out pool ) )
        {
            pool = PoolManager.Pools.Create ( name.ToString () );
            pool.transform.parent = m_node.transform;
        }
        return pool;
    }

    public SpawnPool GetPool ( PoolName name )
    {
        return GetPool ( name.ToString () );
    }

    private bool TryGetPool ( PoolName name, out SpawnPool value )
    {
        return PoolManager.Pools.TryGetValue ( name.ToString (), out value );
    }
    private bool TryGetPool ( string name, out SpawnPool value )
    {
        return PoolManager.Pools.TryGetValue ( name.ToString (), out value );
    }

	public override void Initialize ()
	{
		if ( m_node == null )
		{
			// A node with this name already under Root.root is reused instead of a second one
			// being created.
			var node = Root.root.FindChild ( Name );
            if (node == null)
            {
                var go = new GameObject ( Name );
                node = go.transform ;
            }
			m_node = node.gameObject ;
            m_node.transform.parent = Root.root;
		}
	}

	public override void Uninitialize ()
	{
		if (m_node != null)
		{
            Object.Destroy (m_node);
			m_node = null;
		}
	}
}
