namespace PelnoTra
{
    /// <summary>
    /// What the world scene's messages do to a player: its commands and its mount.
    /// </summary>
    public partial class Player
    {
        public UniScene.ActionCmdController actionCmdController = null;

        public void MountPetUp(uint petId)
        {
        }

        public void MountDown(float x, float y)
        {
        }
    }
}
