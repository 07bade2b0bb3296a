namespace Common
{
    /// <summary>
    /// Client-wide switches.
    /// </summary>
    public static class Global
    {
        public static bool OffLineMode = false;
    }
}
