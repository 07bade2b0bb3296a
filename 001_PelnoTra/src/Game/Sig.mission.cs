using System;

namespace Game
{
    public static partial class Sig
    {
        /// <summary>
        /// Mission signals that listeners hook (slot_X): the mission code raises them when tasks are
        /// accepted, completed or synchronised; no such code is in the files yet.
        /// </summary>
        public static partial class mission
        {
            public static event Action<int> slot_AddNewCompleteTask;
            public static event Action<int> slot_AddNewAcceptTask;
            public static event Action slot_SyncTaskWithServer;
        }
    }
}
