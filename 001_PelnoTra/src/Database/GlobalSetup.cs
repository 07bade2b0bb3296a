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

        public T Get<T>(int index = 0)
        {
            return (T) Convert.ChangeType(m_items[index].Trim(), typeof(T), CultureInfo.InvariantCulture);
        }
    }
}
