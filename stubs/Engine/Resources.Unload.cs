// Stand-in for the game engine's Resources.UnloadAsset (UnityEngine.Resources): the asset is dropped
// from the loaded assets, so the next Load of its path loads it again.
using System.Collections.Generic;

namespace UnityEngine
{
    public static partial class Resources
    {
        public static void UnloadAsset(Object assetToUnload)
        {
            lock (s_loaded)
            {
                List<string> keys = new List<string>();
                foreach (KeyValuePair<string, Object> pair in s_loaded)
                {
                    if (ReferenceEquals(pair.Value, assetToUnload))
                    {
                        keys.Add(pair.Key);
                    }
                }
                foreach (string key in keys)
                {
                    s_loaded.Remove(key);
                }
            }
        }
    }
}
