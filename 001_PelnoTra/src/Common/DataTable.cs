using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// A keyed table of values whose array part is the run of keys 1, 2, 3... (a skill component
    /// keeps its slots so: slot n under key n).
    /// </summary>
    public class DataTable
    {
        public enum DataType
        {
            STRUCT,
        }

        private Dictionary<int, object> m_values = new Dictionary<int, object>();

        public void Set(int key, object value)
        {
            m_values[key] = value;
        }

        /// <summary>
        /// The length of the array part: the largest n such that keys 1..n are all present.
        /// </summary>
        public int GetArrayCount()
        {
            int count = 0;
            while (m_values.ContainsKey(count + 1))
            {
                count++;
            }
            return count;
        }

        /// <summary>
        /// True when the key holds a value of the given kind (STRUCT: an object that is not a number
        /// or a string).
        /// </summary>
        public bool Contains(int key, DataType type)
        {
            object value;
            if (!m_values.TryGetValue(key, out value) || value == null)
            {
                return false;
            }
            return !(value is string) && !value.GetType().IsPrimitive;
        }

        public bool TryGet<T>(int key, out T value)
        {
            object stored;
            if (m_values.TryGetValue(key, out stored) && stored is T)
            {
                value = (T)stored;
                return true;
            }
            value = default(T);
            return false;
        }

        public T Get<T>(int key)
        {
            return (T)m_values[key];
        }
    }
}
