namespace PelnoTra
{
    /// <summary>
    /// The local player's mount, as the world scene's mount messages change it.
    /// </summary>
    public partial class LocalPlayer
    {
        public override void MountPetUp(uint petId)
        {
            base.MountPetUp(petId);
            mounted = true;
            mountState = TMountState.Up;
        }

        public override void MountDown(float x, float y)
        {
            base.MountDown(x, y);
            mounted = false;
            mountState = TMountState.None;
        }
    }
}
