namespace PelnoTra
{
    /// <summary>
    /// The skill cache's clearing on a map change.
    /// </summary>
    public partial class SkillCache
    {
        public void MarkToClear()
        {
        }
    }
}
