using System;

namespace Game
{
    public static partial class Sig
    {
        /// <summary>
        /// Property signals, raised by RolePropertyComponent when a property is set: slot_X is the
        /// event listeners hook, emit_X raises it.
        /// </summary>
        public static partial class property
        {
            public static event Action<PelnoTra.Character, RolebaseAttribute, int, bool> slot_AttributeChange_int;

            public static readonly Action<PelnoTra.Character, RolebaseAttribute, int, bool> emit_AttributeChange_int = (character, type, value, relativeValue) =>
            {
                if (slot_AttributeChange_int != null)
                {
                    slot_AttributeChange_int(character, type, value, relativeValue);
                }
            };
        }
    }
}
