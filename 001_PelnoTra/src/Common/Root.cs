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

        /// <summary>
        /// Calls action once, delay seconds from now, on the main thread (from the root node's frame
        /// loop).
        /// </summary>
        public static void PostCall(System.Action action, float delay)
        {
            Initialize();
            PostCaller caller = root.GetComponent<PostCaller>();
            if (caller == null)
            {
                caller = root.gameObject.AddComponent<PostCaller>();
            }
            caller.StartCoroutine(PostCaller.Call(action, delay));
        }

        /// <summary>The root node's part that runs PostCall's delayed calls.</summary>
        public class PostCaller : MonoBehaviour
        {
            public static System.Collections.IEnumerator Call(System.Action action, float delay)
            {
                yield return new WaitForSeconds(delay);
                action();
            }
        }
    }
}
