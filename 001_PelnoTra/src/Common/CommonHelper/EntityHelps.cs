namespace Common.CommonHelper
{
    /// <summary>
    /// Questions about the local player's entity.
    /// </summary>
    public static class EntityHelps
    {
        /// <summary>
        /// The local player's PK mode; 0 outside the world.
        /// </summary>
        public static int GetLocalPlayerPKMode()
        {
            PelnoTra.Scene scene = PelnoTra.WorldState.activeScene;
            PelnoTra.LocalPlayer player = scene != null ? scene.GetLocalPlayer() : null;
            if (player == null || player.props == null)
            {
                return 0;
            }
            return player.props.GetBaseProp<int>(RolebaseAttribute.PKMode);
        }
    }
}
