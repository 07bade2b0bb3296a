using System;

namespace Game
{
    public static partial class Sig
    {
        /// <summary>
        /// Scene signals, raised by the world scene when a map change is asked for, when the map has changed and when an entity is gone: slot_X is the event listeners hook, emit_X raises it.
        /// </summary>
        public static partial class scene
        {
            public static event Action<string> slot_RequestChangeMap;
            public static event Action<Database.Mapsetting> slot_ChangeMap;
            public static event Action<ulong> slot_Disapear;
            public static event Action<int> slot_EnterScene;

            public static readonly Action<string> emit_RequestChangeMap = (mapName) =>
            {
                if (slot_RequestChangeMap != null)
                {
                    slot_RequestChangeMap(mapName);
                }
            };

            public static readonly Action<Database.Mapsetting> emit_ChangeMap = (map) =>
            {
                if (slot_ChangeMap != null)
                {
                    slot_ChangeMap(map);
                }
            };

            public static readonly Action<ulong> emit_Disapear = (code) =>
            {
                if (slot_Disapear != null)
                {
                    slot_Disapear(code);
                }
            };

            public static readonly Action<int> emit_EnterScene = (mapId) =>
            {
                if (slot_EnterScene != null)
                {
                    slot_EnterScene(mapId);
                }
            };
        }
    }
}
