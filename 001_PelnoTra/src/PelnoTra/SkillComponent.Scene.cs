namespace PelnoTra
{
    /// <summary>
    /// The local player's skill targets that leave the scene.
    /// </summary>
    public partial class SkillComponent
    {
        public void TargetDisapper(ulong code)
        {
        }
    }
}
