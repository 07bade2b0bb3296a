using System;
using System.Globalization;

namespace Database
{
    /// <summary>
    /// A game setting by name (data/GlobalSetup.txt): setpara holds its value or values.
    /// </summary>
    public class GlobalSetup : Table<GlobalSetup>
    {
        public string key;
        public TableValue setpara;
    }

    /// <summary>
    /// A table cell holding one value or a comma-separated array of them, read by index (from 0) as
    /// the asked type.
    /// </summary>
    public class TableValue
    {
        private string[] m_items;

        public static TableValue Parse(string text)
        {
            TableValue value = new TableValue();
            value.m_items = text.Split(',');
            return value;
        }

        public T Get<T>(int index)
        {
            return (T) Convert.ChangeType(m_items[index].Trim(), typeof(T), CultureInfo.InvariantCulture);
        }

        /// <summary>The first value.</summary>
        public T Get<T>()
        {
            return Get<T>(0);
        }

        public int GetArrayCount()
        {
            return m_items.Length;
        }

        /// <summary>The value at index alone, e.g. to read it as an array of its own with ToTable.</summary>
        public TableValue GetValue(int index)
        {
            TableValue value = new TableValue();
            value.m_items = new string[] { m_items[index] };
            return value;
        }

        /// <summary>
        /// The first value read as an array: its items are split by '|' (an array in an array, e.g.
        /// "0|1,100|2" holds two arrays of two values).
        /// </summary>
        public TableValue ToTable()
        {
            TableValue value = new TableValue();
            value.m_items = m_items[0].Split('|');
            return value;
        }
    }
}
