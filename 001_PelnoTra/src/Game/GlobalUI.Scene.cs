using UnityEngine;

namespace Game
{
    /// <summary>
    /// The world scene's lookups of registered screens.
    /// </summary>
    public partial class GlobalUI
    {
        public T Get<T>(GroupId group) where T : Object
        {
            return TryGet<T>(group);
        }
    }
}
