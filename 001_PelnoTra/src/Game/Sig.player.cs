using System;

namespace Game
{
    public static partial class Sig
    {
        /// <summary>
        /// Player signals, raised by TransformManager: slot_X is the event listeners hook, emit_X
        /// raises it.
        /// </summary>
        public static partial class player
        {
            public static event Action slot_TransformInfoChanged;

            public static readonly Action emit_TransformInfoChanged = () =>
            {
                if (slot_TransformInfoChanged != null)
                {
                    slot_TransformInfoChanged();
                }
            };
        }
    }
}
