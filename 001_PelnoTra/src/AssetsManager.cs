/*
 * Declares named subclasses of generic collections that serve as shorthand types across the asset
 * code, along with an empty asset manager singleton and a pairing of a class type with an asset
 * path.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using QuanezaTimerDriven;
using AresResources;
using Common;
using Object = UnityEngine.Object;

/// <summary>
/// Adds no members, so an instance behaves exactly like a List&lt;string&gt;.
/// </summary>
public class ListString : List<string>
{}

public class DictsString : Dictionary<string, string>
{ }

public class DictsFiles : Dictionary<string, AssetClasses>
{ }

public class DictsAsset : Dictionary<string, AssetStructure>
{ }

public class ListsAsset : List<AssetStructure>
{ }

public class DictsObjectString : Dictionary<Object, string>
{ }

public class DictsStringObject : Dictionary<string, Object>
{ }

public class DictPairUIFontString : Dictionary<UIFont, string>
{ }
public class DictPairUIAtlasString : Dictionary<UIAtlas, string>
{ }

public class ListKeyPairString : List<KeyValuePair<string, string>>
{}

public class AsyncActionQueueGroup : Dictionary<ulong, AsyncActionQueue>
{ }

public class ListUInt64 : List<ulong>
{ }

/// <summary>
/// Keyed by delegate, so the same callback instance can appear only once, mapped to one string.
/// </summary>
public class LockedActionGroups : Dictionary<Action<Object, AssetBundle>, string>
{ }

public class UnlockedActionQueues : LinkedList<UnlockedActionParams>
{ }

public class AssetsManager : Singleton<AssetsManager>
{
    public AssetsManager()
    {
    }
}

/// <summary>
/// Pairs a ClassesType value with the asset path it applies to; both fields start unset.
/// </summary>
public class AssetClasses
{
    public ClassesType m_type;
    public string m_assetPath;

    public AssetClasses()
    {}
}
