namespace PelnoTra
{
    /// <summary>
    /// The world the client is in: the scene entered on login, null outside the world.
    /// </summary>
    public static class WorldState
    {
        public static Scene activeScene = null;
    }
}
