namespace UniLuax
{
    /// <summary>
    /// Whether the script side has started (ModelPathMan checks it before it reads its tables).
    /// </summary>
    public static class LuaTasker
    {
        public static bool hasInitialized = false;
    }

    /// <summary>
    /// The script side's database; its tables are read through Database.Table, so it holds nothing
    /// of its own. sharedInstance is null until the script side starts.
    /// </summary>
    public class LuaDatabase
    {
        public static LuaDatabase sharedInstance = null;
    }

    /// <summary>
    /// Starts the script side (again): its database is made and it counts as started.
    /// </summary>
    public static class LuaStartup
    {
        public static void ReInitialize()
        {
            LuaDatabase.sharedInstance = new LuaDatabase();
            LuaTasker.hasInitialized = true;
        }
    }
}
