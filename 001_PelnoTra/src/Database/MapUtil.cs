namespace Database
{
    /// <summary>
    /// Questions about a map's kind. A null map is of no kind.
    /// </summary>
    public static class MapUtil
    {
        /// <summary>True on the demon-subduing (fumo) maps.</summary>
        public static bool MapIsFumo(Mapsetting map)
        {
            return map != null && map.GetMapType() == TMapType.Fumo;
        }

        /// <summary>True on the artifact-making copy maps.</summary>
        public static bool MapIsArtifactMake(Mapsetting map)
        {
            return map != null && map.GetMapType() == TMapType.ArtifactMake;
        }

        /// <summary>True on the maps of the cross-server capture battlefield.</summary>
        public static bool MapIsCrossSerCapture(Mapsetting map)
        {
            return map != null && map.GetMapType() == TMapType.CrossSerCapture;
        }

        /// <summary>True on arena maps.</summary>
        public static bool MapIsArena(Mapsetting map)
        {
            return map != null && map.GetMapType() == TMapType.Arena;
        }
    }
}
