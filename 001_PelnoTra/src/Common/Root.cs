using UnityEngine;

namespace Common
{
    /// <summary>
    /// The node that the game's lasting objects (ClientProxy, pools...) hang under: "[Root]", kept
    /// across scene loads.
    /// </summary>
    public static partial class Root
    {
        public static Transform root { get; private set; }

        /// <summary>Makes the root node once; later calls keep it.</summary>
        public static void Initialize()
        {
            if (root == null)
            {
                GameObject go = new GameObject("[Root]");
                Object.DontDestroyOnLoad(go);
                root = go.transform;
            }
        }
    }
}
