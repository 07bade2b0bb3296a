using UnityEngine;

namespace Common
{
    /// <summary>Helpers on engine objects.</summary>
    public static partial class UnityUtils
    {
        /// <summary>The object's component of type T, added when it has none.</summary>
        public static T RequireComponent<T>(this GameObject go) where T : Component
        {
            T component = go.GetComponent<T>();
            if (component == null)
            {
                component = go.AddComponent<T>();
            }
            return component;
        }
    }
}
