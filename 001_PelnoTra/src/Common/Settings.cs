using System;
using System.Collections.Generic;
using System.IO;

namespace Common
{
    /// <summary>
    /// The client's settings: key=value lines of 001_PelnoTra/Resources/settings.txt beside the
    /// program (server host and port, account, data and patch folders). Read once, on first use.
    /// </summary>
    public static class Settings
    {
        private static Dictionary<string, string> s_values;

        /// <summary>The value of key, or null when the file has no such key.</summary>
        public static string Get(string key)
        {
            if (s_values == null)
            {
                Dictionary<string, string> values = new Dictionary<string, string>();
                string path = Path.Combine(AppContext.BaseDirectory, "001_PelnoTra", "Resources", "settings.txt");
                foreach (string line in File.ReadAllLines(path))
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0)
                    {
                        values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                    }
                }
                s_values = values;
            }
            string value;
            s_values.TryGetValue(key, out value);
            return value;
        }
    }
}
