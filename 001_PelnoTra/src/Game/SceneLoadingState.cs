using System.Collections.Generic;
using PelnoTra;
using UnityEngine;

namespace Game
{
    /// <summary>
    /// The state that loads a map: the scene of the map left is taken down and the new map's scene
    /// made, with the local player where the server put it (its map objects load when it starts);
    /// scene.slot_EnterScene is told, as on entering the world.
    /// </summary>
    public class SceneLoadingState
    {
        /// <summary>
        /// The map to load and where the player stands on it.
        /// </summary>
        public class LoadingArgs
        {
            public Database.Mapsetting mapSetting;
            public float x;
            public float z;
        }

        private static HashSet<int> s_enteredMaps = new HashSet<int>();

        /// <summary>
        /// True when the last map entered had not been entered before in this run.
        /// </summary>
        public static bool firstTimeToMap = false;

        public Database.Mapsetting mapSetting = null;

        public bool Enter(LoadingArgs args)
        {
            if (args == null || args.mapSetting == null)
            {
                return false;
            }
            mapSetting = args.mapSetting;
            PelnoTra.Scene old = WorldState.activeScene;
            if (old != null)
            {
                old.gameObject.name = "Scene(Unloading)";
                Object.Destroy(old.gameObject);
            }
            GameObject root = new GameObject("Scene");
            PelnoTra.Scene scene = root.AddComponent<PelnoTra.Scene>();
            scene.mapId = args.mapSetting.id;
            WorldState.activeScene = scene;
            scene.CreateLocalPlayer(LPersistentData.playerCode, args.x, args.z);
            Game.Sig.scene.emit_EnterScene(scene.mapId);
            return true;
        }

        public static void SetfirstTimeToMap(PelnoTra.Scene scene, int mapId)
        {
            firstTimeToMap = s_enteredMaps.Add(mapId);
        }
    }
}
