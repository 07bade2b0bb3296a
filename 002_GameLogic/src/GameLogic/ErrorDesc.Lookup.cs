using System;
using System.Globalization;
using ErrorCodeDescTable = System.Collections.Generic.Dictionary<int, GameLogic.ErrorDesc.Desc>;

namespace GameLogic
{
    public partial class ErrorDesc
    {
        /// <summary>
        /// The table of the current language, and the language it was selected for.
        /// </summary>
        private static ErrorCodeDescTable m_curTable;
        private static LanguageType m_curLanguage;

        /// <summary>
        /// Fills the table of Localize.language (CHINA: CHS, TW: CHT, KOREA: KOR; every other
        /// language takes CHS, the base table) and selects it. GetDesc calls it again when the
        /// language has changed since.
        /// </summary>
        public static void Init()
        {
            m_curLanguage = Localize.language;
            switch (m_curLanguage)
            {
                case LanguageType.TW:
                    {
                        if (errorDescErrorCode_CHT.Count == 0)
                            InitErrorCode_CHT();
                        m_curTable = errorDescErrorCode_CHT;
                        break;
                    }
                case LanguageType.KOREA:
                    {
                        if (errorDescErrorCode_KOR.Count == 0)
                            InitErrorCode_KOR();
                        m_curTable = errorDescErrorCode_KOR;
                        break;
                    }
                default:
                    {
                        if (errorDescErrorCode_CHS.Count == 0)
                            InitErrorCode_CHS();
                        m_curTable = errorDescErrorCode_CHS;
                        break;
                    }
            }
        }

        /// <summary>
        /// The Desc of a result code in the current language, or null for a code not in the table.
        /// </summary>
        public static Desc GetDesc(int code)
        {
            if (m_curTable == null || m_curLanguage != Localize.language)
                Init();

            Desc desc;
            return m_curTable.TryGetValue(code, out desc) ? desc : null;
        }

        /// <summary>
        /// The code's text with {n} filled from args[n], converted by the n-th letter of its
        /// paramTypes: s string, u uint, i int, l 64-bit code, f float, d integer (the Korean table's
        /// name for what the others call u). Null for an unknown code; throws ArgumentException when
        /// fewer arguments are given than the text has placeholders.
        /// </summary>
        public static string Format(int code, params object[] args)
        {
            Desc desc = GetDesc(code);
            if (desc == null)
                return null;
            if (string.IsNullOrEmpty(desc.paramTypes))
                return desc.text;

            string[] types = desc.paramTypes.Split(',');
            if (args == null || args.Length < types.Length)
                throw new ArgumentException(string.Format("error code {0} takes {1} arguments ({2}), {3} given", code, types.Length, desc.paramTypes, args == null ? 0 : args.Length));

            object[] values = new object[types.Length];
            for (int i = 0; i < types.Length; i++)
            {
                switch (types[i])
                {
                    case "s": values[i] = Convert.ToString(args[i], CultureInfo.InvariantCulture); break;
                    case "u": values[i] = Convert.ToUInt32(args[i], CultureInfo.InvariantCulture); break;
                    case "i": values[i] = Convert.ToInt32(args[i], CultureInfo.InvariantCulture); break;
                    case "l": values[i] = Convert.ToInt64(args[i], CultureInfo.InvariantCulture); break;
                    case "f": values[i] = Convert.ToSingle(args[i], CultureInfo.InvariantCulture); break;
                    case "d": values[i] = Convert.ToInt64(args[i], CultureInfo.InvariantCulture); break;
                }
            }
            return string.Format(CultureInfo.InvariantCulture, desc.text, values);
        }
    }
}
