namespace Game
{
    /// <summary>
    /// The state that loads a map.
    /// </summary>
    public class SceneLoadingState
    {
        /// <summary>
        /// The map to load and where the player stands on it.
        /// </summary>
        public class LoadingArgs
        {
            public Database.Mapsetting mapSetting;
            public float x;
            public float z;
        }

        public static void SetfirstTimeToMap(PelnoTra.Scene scene, int mapId)
        {
        }
    }
}
