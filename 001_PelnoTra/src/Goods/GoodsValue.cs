using Locale;

namespace Goods
{
    /// <summary>
    /// Texts and values of goods and equipment.
    /// </summary>
    public static class GoodsValue
    {
        /// <summary>The name of a career (the one an equipment is for); "" for an unknown one.</summary>
        public static string GetEquipCareer(int career)
        {
            switch (career)
            {
                case 1: return TextManager.GetText_S(TextDef.EquipCareer_1);
                case 2: return TextManager.GetText_S(TextDef.EquipCareer_2);
                case 3: return TextManager.GetText_S(TextDef.EquipCareer_3);
                default: return string.Empty;
            }
        }

        /// <summary>
        /// The value named key in the game settings (GlobalSetup) as T; defaultValue when there is
        /// no such setting.
        /// </summary>
        public static T GetValue<T>(string key, T defaultValue)
        {
            Database.GlobalSetup setup = Database.GlobalSetup.Get(key);
            if (setup == null || setup.setpara == null)
            {
                return defaultValue;
            }
            return setup.setpara.Get<T>(0);
        }
    }
}
