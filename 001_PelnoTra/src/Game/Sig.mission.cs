using System;

namespace Game
{
    public static partial class Sig
    {
        /// <summary>
        /// Mission signals, raised by the mission code when tasks are accepted, completed or
        /// synchronised: slot_X is the event listeners hook, emit_X raises it.
        /// </summary>
        public static partial class mission
        {
            public static event Action<int> slot_AddNewCompleteTask;
            public static event Action<int> slot_AddNewAcceptTask;
            public static event Action slot_SyncTaskWithServer;

            public static readonly Action<int> emit_AddNewCompleteTask = (taskId) =>
            {
                if (slot_AddNewCompleteTask != null)
                {
                    slot_AddNewCompleteTask(taskId);
                }
            };

            public static readonly Action<int> emit_AddNewAcceptTask = (taskId) =>
            {
                if (slot_AddNewAcceptTask != null)
                {
                    slot_AddNewAcceptTask(taskId);
                }
            };

            public static readonly Action emit_SyncTaskWithServer = () =>
            {
                if (slot_SyncTaskWithServer != null)
                {
                    slot_SyncTaskWithServer();
                }
            };
        }
    }
}
