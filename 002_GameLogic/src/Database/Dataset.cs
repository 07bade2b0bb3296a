using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace Database
{
    /// <summary>
    /// The game's texts by id, from the string table data/LocalizeString.txt: the id, then one column
    /// per language, headed by its LanguageType name. The column of Localize.language is read on first
    /// use; a language without a column reads the first one.
    /// </summary>
    public static partial class Dataset
    {
        private const string StringTable = "LocalizeString";

        private static Dictionary<int, string> s_texts;

        /// <summary>The text of id in the current language; empty (and an error logged) when missing.</summary>
        public static string LocalizeString(int id)
        {
            if (s_texts == null)
            {
                s_texts = LoadTexts(Localize.language);
            }
            string text;
            if (!s_texts.TryGetValue(id, out text))
            {
                Debug.LogError("LocalizeString: no text " + id);
                return string.Empty;
            }
            return text;
        }

        /// <summary>Called after Localize.SetLanguage changed the language: texts are read again in it.</summary>
        public static void OnLanguageChanged()
        {
            s_texts = LoadTexts(Localize.language);
        }

        private static Dictionary<int, string> LoadTexts(LanguageType language)
        {
            List<string[]> rows = TableFile.Read(StringTable);
            int column = System.Array.IndexOf(rows[0], language.ToString());
            if (column < 1)
            {
                column = 1;
            }
            Dictionary<int, string> texts = new Dictionary<int, string>();
            for (int r = 1; r < rows.Count; r++)
            {
                texts[int.Parse(rows[r][0], CultureInfo.InvariantCulture)] = rows[r][column];
            }
            return texts;
        }
    }
}
