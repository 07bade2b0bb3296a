using System;

namespace Common
{
    /// <summary>Small general helpers.</summary>
    public static partial class Utils
    {
        /// <summary>The local time as "yyyy-MM-dd HH:mm:ss.fff".</summary>
        public static string GetFormatedLocalTime()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff");
        }
    }
}
