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
    }
}
