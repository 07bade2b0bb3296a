namespace PelnoTra
{
    /// <summary>
    /// The local player's skills being played.
    /// </summary>
    public class SkillCache
    {
        public void MarkToClear()
        {
        }
    }
}
