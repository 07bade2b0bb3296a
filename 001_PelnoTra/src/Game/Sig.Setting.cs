using System;

namespace Game
{
    public static partial class Sig
    {
        /// <summary>
        /// Setting signals, raised by GameSettingData for each server-kept value the server sends.
        /// </summary>
        public static partial class Setting
        {
            public static event Action<GameSettingData.GameSettingType> slot_RecvSettingInfoEX;

            public static readonly Action<GameSettingData.GameSettingType> emit_RecvSettingInfoEX = (type) =>
            {
                if (slot_RecvSettingInfoEX != null)
                {
                    slot_RecvSettingInfoEX(type);
                }
            };
        }
    }
}
