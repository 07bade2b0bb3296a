using System;

namespace Game
{
    public static partial class Sig
    {
        /// <summary>
        /// Player signals, raised by the world scene when a teammate without an entity here dies or revives: slot_X is the event listeners hook, emit_X raises it.
        /// </summary>
        public static partial class player
        {
            public static event Action<Network.Messages.GS2U_DeadToTeam> slot_PlayerDead_NoEntity;
            public static event Action<Network.Messages.GS2U_BroadcastTeamRevive> slot_PlayerRevived_NoEntity;

            public static readonly Action<Network.Messages.GS2U_DeadToTeam> emit_PlayerDead_NoEntity = (msg) =>
            {
                if (slot_PlayerDead_NoEntity != null)
                {
                    slot_PlayerDead_NoEntity(msg);
                }
            };

            public static readonly Action<Network.Messages.GS2U_BroadcastTeamRevive> emit_PlayerRevived_NoEntity = (msg) =>
            {
                if (slot_PlayerRevived_NoEntity != null)
                {
                    slot_PlayerRevived_NoEntity(msg);
                }
            };
        }
    }
}
