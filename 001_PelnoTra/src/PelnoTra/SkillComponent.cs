namespace PelnoTra
{
    /// <summary>
    /// The local player's skills and their targets.
    /// </summary>
    public class SkillComponent
    {
        public void TargetDisapper(ulong code)
        {
        }
    }
}
