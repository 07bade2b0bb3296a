using UnityEngine;

namespace MapElement
{
    /// <summary>
    /// A way point of the map.
    /// </summary>
    public class WayPointNode
    {
        public Vector3 forward = Vector3.zero;
    }
}
