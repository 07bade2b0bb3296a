using UnityEngine;

namespace MapElement
{
    /// <summary>
    /// A blocker on the map that the server opens and closes: while closed its object is active
    /// and bars the way; open, it is switched off.
    /// </summary>
    public class DynamicBlocker : MonoBehaviour
    {
        /// <summary>
        /// True when the blocker was open.
        /// </summary>
        public bool Close()
        {
            if (gameObject.activeSelf)
            {
                return false;
            }
            gameObject.SetActive(true);
            return true;
        }

        /// <summary>
        /// True when the blocker was closed.
        /// </summary>
        public bool Open()
        {
            if (!gameObject.activeSelf)
            {
                return false;
            }
            gameObject.SetActive(false);
            return true;
        }
    }
}
