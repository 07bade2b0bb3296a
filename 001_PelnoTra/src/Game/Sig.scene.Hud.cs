using System;

namespace Game
{
    public static partial class Sig
    {
        /// <summary>
        /// Scene signals of the HUD, raised by the local player's blackboard when auto-battle is
        /// switched: slot_X is the event listeners hook, emit_X raises it.
        /// </summary>
        public static partial class scene
        {
            public static event Action<PelnoTra.Character> slot_HangUpModelChange;

            public static readonly Action<PelnoTra.Character> emit_HangUpModelChange = (owner) =>
            {
                if (slot_HangUpModelChange != null)
                {
                    slot_HangUpModelChange(owner);
                }
            };
        }
    }
}
