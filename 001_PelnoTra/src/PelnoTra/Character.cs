namespace PelnoTra
{
    /// <summary>
    /// A fighter in the world scene (players, pets, monsters).
    /// </summary>
    public partial class Character : UniScene.Entity
    {
        public RolePropertyComponent props = null;

        public virtual bool IsLocalPlayer()
        {
            return false;
        }
    }
}
