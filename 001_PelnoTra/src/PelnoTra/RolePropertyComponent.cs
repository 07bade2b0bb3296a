using System;
using System.Collections.Generic;

namespace PelnoTra
{
    /// <summary>
    /// A character's properties (role id, name, level...), by RolebaseAttribute.
    /// </summary>
    public partial class RolePropertyComponent
    {
        /// <summary>
        /// The character the properties belong to, named in the property signals.
        /// </summary>
        public Character owner = null;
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

        /// <summary>
        /// Stores the property; an int one is also told to property.slot_AttributeChange_int with the
        /// owner.
        /// </summary>
        public void SetBaseProp<T>(RolebaseAttribute type, T value)
        {
            m_values[type] = value;
            if (owner != null && value is int)
            {
                Game.Sig.property.emit_AttributeChange_int(owner, type, (int)(object)value, false);
            }
        }
    }
}
