namespace PelnoTra
{
    /// <summary>
    /// A role's career.
    /// </summary>
    public enum Career
    {
    }
}
