namespace Database
{
    /// <summary>
    /// Questions about a map.
    /// </summary>
    public static class MapUtil
    {
        public static bool MapIsFumo(Mapsetting map)
        {
            return false;
        }

        public static bool MapIsArtifactMake(Mapsetting map)
        {
            return false;
        }
    }
}
