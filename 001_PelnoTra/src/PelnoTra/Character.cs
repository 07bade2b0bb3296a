namespace PelnoTra
{
    /// <summary>
    /// A fighter in the world scene (players, pets, monsters); a touch selects it as the target,
    /// whose head the HUD shows until it leaves the scene.
    /// </summary>
    public partial class Character : UniScene.Object
    {
        public RolePropertyComponent props = null;

        void OnDestroy()
        {
            if (selected)
            {
                MainPanel.SetTargetHead(null);
            }
        }

        public virtual bool IsLocalPlayer()
        {
            return false;
        }
    }
}
