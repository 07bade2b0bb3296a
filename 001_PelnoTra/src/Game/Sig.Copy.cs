using System;

namespace Game
{
    public static partial class Sig
    {
        /// <summary>
        /// Dungeon signals, raised by the world scene when a dungeon's highest score changes: slot_X is the event listeners hook, emit_X raises it.
        /// </summary>
        public static partial class Copy
        {
            public static event Action<int, int> slot_HightestScoreChanged;

            public static readonly Action<int, int> emit_HightestScoreChanged = (mapId, score) =>
            {
                if (slot_HightestScoreChanged != null)
                {
                    slot_HightestScoreChanged(mapId, score);
                }
            };
        }
    }
}
