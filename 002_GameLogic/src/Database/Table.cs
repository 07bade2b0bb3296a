using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace Database
{
    /// <summary>
    /// Reads the game's tables: tab-separated text files in 002_GameLogic/data/ (beside the program),
    /// UTF-8, the first row the field names, one row a line. Empty lines are skipped.
    /// </summary>
    public static class TableFile
    {
        public static string DataFolder
        {
            get { return Path.Combine(AppContext.BaseDirectory, "002_GameLogic", "data"); }
        }

        /// <summary>
        /// The rows of data/&lt;name&gt;.txt, the field names first. A missing file throws: a table the
        /// code asks for must ship with it.
        /// </summary>
        public static List<string[]> Read(string name)
        {
            string path = Path.Combine(DataFolder, name + ".txt");
            List<string[]> rows = new List<string[]>();
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Length > 0)
                {
                    rows.Add(line.Split('\t'));
                }
            }
            return rows;
        }
    }

    /// <summary>
    /// Base of a table row class. The rows come from data/&lt;class name&gt;.txt, loaded on first use;
    /// each column fills the public field of the same name (columns without a field are skipped),
    /// and the first column is the row's key. A table is declared as
    /// <code>public class Item : Table&lt;Item&gt; { public int id; public string name; }</code>
    /// and read with <c>Item.Get(id)</c>. Field types: numbers, bool (1/0/true/false), string, enums,
    /// or a type with a static Parse(string). An empty cell leaves the field at its default.
    /// </summary>
    public abstract class Table<T> where T : Table<T>, new()
    {
        private static Dictionary<string, T> s_rows;
        private static List<string> s_keys;

        /// <summary>The row whose first column is id, or null.</summary>
        public static T Get(int id)
        {
            return Get(id.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>The row whose first column is key, or null.</summary>
        public static T Get(string key)
        {
            Load();
            T row;
            s_rows.TryGetValue(key, out row);
            return row;
        }

        /// <summary>The numeric keys of all rows, in file order or, when sorted, ascending.</summary>
        public static List<int> GetKeys(bool sorted = false)
        {
            Load();
            List<int> keys = new List<int>();
            foreach (string key in s_keys)
            {
                keys.Add(int.Parse(key, CultureInfo.InvariantCulture));
            }
            if (sorted)
            {
                keys.Sort();
            }
            return keys;
        }

        /// <summary>Reads the table's file now if it has not been read yet.</summary>
        public static void EnsureLoaded()
        {
            Load();
        }

        private static void Load()
        {
            if (s_rows != null)
            {
                return;
            }
            List<string[]> lines = TableFile.Read(typeof(T).Name);
            string[] names = lines[0];
            FieldInfo[] fields = new FieldInfo[names.Length];
            for (int c = 0; c < names.Length; c++)
            {
                fields[c] = typeof(T).GetField(names[c].Trim(), BindingFlags.Public | BindingFlags.Instance);
            }

            Dictionary<string, T> rows = new Dictionary<string, T>();
            List<string> keys = new List<string>();
            for (int r = 1; r < lines.Count; r++)
            {
                string[] cells = lines[r];
                T row = new T();
                for (int c = 0; c < cells.Length && c < fields.Length; c++)
                {
                    if (fields[c] != null && cells[c].Length > 0)
                    {
                        fields[c].SetValue(row, ParseCell(cells[c], fields[c].FieldType));
                    }
                }
                rows[cells[0]] = row;
                keys.Add(cells[0]);
            }
            s_keys = keys;
            s_rows = rows;
        }

        private static object ParseCell(string text, Type type)
        {
            if (type == typeof(string))
            {
                return text;
            }
            if (type.IsEnum)
            {
                return Enum.Parse(type, text);
            }
            if (type == typeof(bool))
            {
                return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
            }
            if (type.IsPrimitive || type == typeof(decimal))
            {
                return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            }
            MethodInfo parse = type.GetMethod("Parse", BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(string) }, null);
            return parse.Invoke(null, new object[] { text });
        }
    }
}
