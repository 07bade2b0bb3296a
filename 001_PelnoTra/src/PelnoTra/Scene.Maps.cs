using Database;
using UnityEngine;

namespace PelnoTra
{
    /// <summary>
    /// The world scene's map: way points, dynamic blockers, planes and transfers.
    /// </summary>
    public partial class Scene
    {
        DefferRemoveCache m_defferRemoveCache = new DefferRemoveCache();

        public MapElement.WayPointNode GetNearestWayPoint(ref Vector3 pos)
        {
            return null;
        }

        public MapElement.DynamicBlocker FindDynamicBlockerByName(string name)
        {
            return null;
        }

        bool OnEnterOrExitPlanes(Mapsetting map, float x, float y)
        {
            return false;
        }

        void Transfer2Pos(uint mapId, float x, float y)
        {
        }
    }
}
