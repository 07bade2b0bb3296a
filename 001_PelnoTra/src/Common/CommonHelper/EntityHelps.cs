namespace Common.CommonHelper
{
    /// <summary>
    /// Questions about the local player's entity.
    /// </summary>
    public static class EntityHelps
    {
        public static int GetLocalPlayerPKMode()
        {
            return 0;
        }
    }
}
