using UnityEngine;

namespace Common
{
    /// <summary>
    /// Keeps one value of the code's choosing on a UI object (a skill button keeps its skill id).
    /// </summary>
    public class UICustomDataHolder : MonoBehaviour
    {
        public object data = null;

        /// <summary>
        /// The object's holder, added when it has none.
        /// </summary>
        public static UICustomDataHolder Get(GameObject go)
        {
            return go.RequireComponent<UICustomDataHolder>();
        }
    }
}
