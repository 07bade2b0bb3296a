using System;
using System.Collections.Generic;

namespace PelnoTra
{
    /// <summary>
    /// A character's properties (role id, name, level...), by RolebaseAttribute.
    /// </summary>
    public partial class RolePropertyComponent
    {
        private Dictionary<RolebaseAttribute, object> m_values = new Dictionary<RolebaseAttribute, object>();

        public static implicit operator bool(RolePropertyComponent props)
        {
            return props != null;
        }

        /// <summary>
        /// The role id, as the server knows the character.
        /// </summary>
        public ulong id
        {
            get { return GetBaseProp<ulong>(RolebaseAttribute.RoleID); }
        }

        /// <summary>
        /// The property as T; 0 (or an empty name) when it was never set.
        /// </summary>
        public T GetBaseProp<T>(RolebaseAttribute type)
        {
            object value;
            if (!m_values.TryGetValue(type, out value))
            {
                value = typeof(T) == typeof(string) ? (object)string.Empty : 0;
            }
            return (T)Convert.ChangeType(value, typeof(T));
        }

        public void SetBaseProp<T>(RolebaseAttribute type, T value)
        {
            m_values[type] = value;
        }
    }
}
