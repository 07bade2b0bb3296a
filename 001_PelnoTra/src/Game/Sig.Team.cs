/*
 * Each signal is a static event plus a read-only emitter delegate that raises it. The emitter
 * checks for listeners first, so raising a signal nobody hooks does nothing. Listeners run in the
 * order they subscribed, and an exception in one stops the rest. The partial scene class here adds
 * the quit-to-login signal to the scene signals.
 */
using System;

namespace Game
{
    public static partial class Sig
    {
        /// <summary>
        /// Team signals, raised by TeamManager: slot_X is the event listeners hook, emit_X raises it.
        /// </summary>
        public static partial class Team
        {
            /// <summary>
            /// Carries the team info and a ulong id alongside it.
            /// </summary>
            public static event Action<TeamManager.TeamInfo, ulong> slot_TeamMemberChanged;
            public static event Action<TeamManager.TeamInfo> slot_TeamMemberPosChanged;
            public static event Action slot_SampleTeamApplySuccess;
            /// <summary>
            /// Carries a uint that the emitter names time.
            /// </summary>
            public static event Action<uint> slot_PrepareEnterCopy;

            /// <summary>
            /// The emitters are readonly fields, so callers invoke them like methods and cannot
            /// swap them out.
            /// </summary>
            public static readonly Action<TeamManager.TeamInfo, ulong> emit_TeamMemberChanged = (info, id) =>
            {
                if (slot_TeamMemberChanged != null)
                {
                    slot_TeamMemberChanged(info, id);
                }
            };

            public static readonly Action<TeamManager.TeamInfo> emit_TeamMemberPosChanged = (info) =>
            {
                if (slot_TeamMemberPosChanged != null)
                {
                    slot_TeamMemberPosChanged(info);
                }
            };

            /// <summary>
            /// Takes no arguments; listeners learn only that it fired.
            /// </summary>
            public static readonly Action emit_SampleTeamApplySuccess = () =>
            {
                if (slot_SampleTeamApplySuccess != null)
                {
                    slot_SampleTeamApplySuccess();
                }
            };

            public static readonly Action<uint> emit_PrepareEnterCopy = (time) =>
            {
                if (slot_PrepareEnterCopy != null)
                {
                    slot_PrepareEnterCopy(time);
                }
            };
        }

        public static partial class scene
        {
            /// <summary>
            /// Leaving the world for the login screen; managers drop their session state.
            /// </summary>
            public static event Action slot_QuitToLogin;

            public static readonly Action emit_QuitToLogin = () =>
            {
                if (slot_QuitToLogin != null)
                {
                    slot_QuitToLogin();
                }
            };
        }
    }
}
