using UnityEngine;

namespace UniScene
{
    /// <summary>
    /// An object of a world scene, known to the server and the scene by its code.
    /// </summary>
    public partial class Entity : MonoBehaviour
    {
        public ulong code = 0;

        /// <summary>
        /// True for what this client controls.
        /// </summary>
        public virtual bool IsLocal()
        {
            return false;
        }
    }
}
