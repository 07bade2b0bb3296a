/*
 * Declares three trade signals, each a static event with a read-only emitter that raises it only
 * when a listener is hooked.
 */
using System;

namespace Game
{
    public static partial class Sig
    {
        /// <summary>
        /// Trade signals, raised by the world scene with the trade messages the server sends: slot_X is the event listeners hook, emit_X raises it.
        /// </summary>
        public static partial class trade
        {
            /// <summary>
            /// Each event passes the server's message object itself, so every listener sees the
            /// same instance and a change made by one is seen by those after it.
            /// </summary>
            public static event Action<Network.Messages.GS2U_QueryTrade> slot_QueryTradeList;
            public static event Action<Network.Messages.GS2U_QueryTradeInfo> slot_QueryTradeInfo;
            public static event Action<Network.Messages.GS2U_OpTradeResult> slot_OpTradeResult;

            /// <summary>
            /// Emitters pass the message on as they get it, null included.
            /// </summary>
            public static readonly Action<Network.Messages.GS2U_QueryTrade> emit_QueryTradeList = (msg) =>
            {
                if (slot_QueryTradeList != null)
                {
                    slot_QueryTradeList(msg);
                }
            };

            public static readonly Action<Network.Messages.GS2U_QueryTradeInfo> emit_QueryTradeInfo = (msg) =>
            {
                if (slot_QueryTradeInfo != null)
                {
                    slot_QueryTradeInfo(msg);
                }
            };

            public static readonly Action<Network.Messages.GS2U_OpTradeResult> emit_OpTradeResult = (msg) =>
            {
                if (slot_OpTradeResult != null)
                {
                    slot_OpTradeResult(msg);
                }
            };
        }
    }
}
