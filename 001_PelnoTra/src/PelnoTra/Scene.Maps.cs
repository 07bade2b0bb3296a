using System.Collections.Generic;
using Database;
using Network.Messages;
using UnityEngine;
using Object = UnityEngine.Object;

namespace PelnoTra
{
    /// <summary>
    /// The world scene's map: its objects (loaded from Resources Map/&lt;map name&gt; when the scene
    /// starts), way points, dynamic blockers, planes and transfers.
    /// </summary>
    public partial class Scene
    {
        DefferRemoveCache m_defferRemoveCache = new DefferRemoveCache();
        GameObject m_map = null;

        void Start()
        {
            Mapsetting map = Mapsetting.Get(mapId);
            if (map != null)
            {
                m_map = (GameObject)Object.Instantiate(Resources.Load("Map/" + map.name), transform);
                m_map.name = "Map";
            }
        }

        void Update()
        {
            m_defferRemoveCache.Update((GS2U_BroadcastDisapear msg) => PostHandle_GS2U_BroadcastDisapear(this, msg));
        }

        /// <summary>
        /// The map has no way points here: null.
        /// </summary>
        public MapElement.WayPointNode GetNearestWayPoint(ref Vector3 pos)
        {
            return null;
        }

        /// <summary>
        /// The blocker under the map's Blockers with this name, open or closed; null if there is none.
        /// </summary>
        public MapElement.DynamicBlocker FindDynamicBlockerByName(string name)
        {
            if (m_map == null)
            {
                return null;
            }
            Transform blocker = m_map.transform.Find("Blockers/" + name);
            return blocker != null ? blocker.GetComponent<MapElement.DynamicBlocker>() : null;
        }

        /// <summary>
        /// A plane is another copy of the same map (the same map name): entering or leaving one
        /// keeps the loaded map, drops the other plane's entities and puts the local player at
        /// (x, y); true then. Another map: false, it must be loaded.
        /// </summary>
        bool OnEnterOrExitPlanes(Mapsetting map, float x, float y)
        {
            Mapsetting current = Mapsetting.Get(mapId);
            if (current == null || current.name != map.name)
            {
                return false;
            }
            mapId = map.id;
            List<ulong> others = new List<ulong>();
            entities.ForEach((ulong code, UniScene.Entity entity) =>
            {
                if (!entity.IsLocal())
                {
                    others.Add(code);
                }
            });
            foreach (ulong code in others)
            {
                entities.Remove(code);
            }
            LocalPlayer player = GetLocalPlayer();
            if (player != null)
            {
                player.RayCastToGroundXOZ(new Vector2(x, y));
            }
            return true;
        }

        /// <summary>
        /// Goes to (x, y) of map mapId (a friend's place): on this map the local player is put
        /// there; another map is asked of the server, which answers with Any_ChangeMap.
        /// </summary>
        void Transfer2Pos(uint mapId, float x, float y)
        {
            if (mapId == this.mapId)
            {
                LocalPlayer player = GetLocalPlayer();
                if (player != null)
                {
                    player.RayCastToGroundXOZ(new Vector2(x, y));
                }
                return;
            }
            Mapsetting map = Mapsetting.Get((int)mapId);
            if (map != null)
            {
                NetChangeMap(map, string.Empty);
            }
        }
    }
}
