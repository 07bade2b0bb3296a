// Stand-in for the game engine's PlayerPrefs (UnityEngine.PlayerPrefs): keys kept in memory and written
// by Save to <Application.persistentDataPath>/PlayerPrefs.txt, one "key<TAB>type<TAB>value" a line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public static partial class PlayerPrefs
    {
        private static Dictionary<string, object> s_values;
        private static readonly object s_lock = new object();

        public static string FilePath
        {
            // Unity itself keeps these preferences in a place that depends on the platform, such
            // as the registry on Windows, rather than in a file under persistentDataPath.
            get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); }
        }

        private static Dictionary<string, object> Values
        {
            get
            {
                if (s_values == null)
                {
                    s_values = Load();
                }
                return s_values;
            }
        }

        private static Dictionary<string, object> Load()
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            string path = FilePath;
            if (!File.Exists(path))
            {
                return values;
            }
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                string[] f = line.Split('\t');
                if (f.Length != 3)
                {
                    continue;
                }
                string key = Unescape(f[0]);
                switch (f[1])
                {
                    case "int":
                        values[key] = int.Parse(f[2], CultureInfo.InvariantCulture);
                        break;
                    default:
                        values[key] = Unescape(f[2]);
                        break;
                }
            }
            return values;
        }

        private static string Escape(string s)
        {
            return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
        }

        private static string Unescape(string s)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '\\' && i + 1 < s.Length)
                {
                    char c = s[++i];
                    sb.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
                }
                else
                {
                    sb.Append(s[i]);
                }
            }
            return sb.ToString();
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            lock (s_lock)
            {
                object v;
                return Values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue;
            }
        }

        public static void SetInt(string key, int value)
        {
            lock (s_lock)
            {
                Values[key] = value;
            }
        }

        public static string GetString(string key, string defaultValue = "")
        {
            lock (s_lock)
            {
                object v;
                return Values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue;
            }
        }

        public static void Save()
        {
            lock (s_lock)
            {
                if (s_values == null)
                {
                    return;
                }
                StringBuilder sb = new StringBuilder();
                foreach (KeyValuePair<string, object> p in s_values)
                {
                    string type = p.Value is int ? "int" : "string";
                    // Each value is written as an int or a string, the only two kinds this stub
                    // keeps. Unity's PlayerPrefs also stores floats through SetFloat and GetFloat,
                    // which this stub does not have.
                    string value = p.Value is string ? Escape((string)p.Value) : Convert.ToString(p.Value, CultureInfo.InvariantCulture);
                    sb.Append(Escape(p.Key)).Append('\t').Append(type).Append('\t').Append(value).Append('\n');
                }
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                File.WriteAllText(FilePath, sb.ToString(), new UTF8Encoding(false));
            }
        }

        // Drops the keys held in memory, so the next read loads the file again (EngineLoop.Reset).
        internal static void Forget()
        {
            lock (s_lock)
            {
                s_values = null;
            }
        }
    }
}
