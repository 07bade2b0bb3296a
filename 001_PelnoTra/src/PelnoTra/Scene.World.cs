using UnityEngine;

namespace PelnoTra
{
    /// <summary>
    /// The world scene's local player.
    /// </summary>
    public partial class Scene : UniScene.BaseScene
    {
        public LocalPlayer GetLocalPlayer()
        {
            return this.Find<LocalPlayer>(LPersistentData.playerCode);
        }

        public UniScene.ActionCmdController GetLocalPlayerController()
        {
            LocalPlayer player = GetLocalPlayer();
            return player != null ? player.actionCmdController : null;
        }

        /// <summary>
        /// Makes the local player's object at (x, y) on the map's ground, with LPersistentData's
        /// properties, and adds it to the scene.
        /// </summary>
        public LocalPlayer CreateLocalPlayer(ulong code, float x, float y)
        {
            GameObject go = new GameObject("LocalPlayer");
            LocalPlayer player = go.AddComponent<LocalPlayer>();
            player.code = code;
            player.props = LPersistentData.props;
            go.transform.position = new Vector3(x, 0.0f, y);
            AddEntity(player);
            return player;
        }
    }
}
