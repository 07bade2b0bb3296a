namespace Database
{
    /// <summary>
    /// A dungeon map's kind.
    /// </summary>
    public enum TCopymapsubtype
    {
        CLEARLEVEL,
    }
}
