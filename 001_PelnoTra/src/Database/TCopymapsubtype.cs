namespace Database
{
    /// <summary>
    /// A dungeon map's kind (Mapsetting.subtype; 0 is an ordinary map).
    /// </summary>
    public enum TCopymapsubtype
    {
        CLEARLEVEL = 1,
    }
}
