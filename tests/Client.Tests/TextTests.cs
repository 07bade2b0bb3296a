/*
 * Checks localized text. A row class reads the string table through the shared table loader, text
 * definitions follow language switches, and update texts follow the current language. Every test
 * that changes the language sets Chinese again in finally, because the language is global.
 */
using Database;
using Locale;
using Xunit;

namespace Client.Tests
{
    public class TextTests
    {
        // A row class over the string table's own file, read through the shared table loader.
        public class LocalizeString : Database.Table<LocalizeString>
        {
            public int id;
            public string CHINA;
            public string ENGLISH;
        }

        [Fact]
        public void TableRowIsLoadedByIdAndAMissingIdGivesNull()
        {
            // Rows are looked up by their id column, and the field names match the table's
            // columns.
            LocalizeString row = LocalizeString.Get(430385);
            Assert.Equal(430385, row.id);
            Assert.Equal("Power saving mode. Tap the screen to resume.", row.ENGLISH);
            // An id with no row gives null rather than throwing.
            Assert.Null(LocalizeString.Get(1));
        }

        [Fact]
        public void TextDefTextFollowsTheLanguageChange()
        {
            try
            {
                Localize.SetLanguage(LanguageType.CHINA);
                // Switching the language alone is not enough. The dataset reload is what makes
                // TextManager return the new language's strings.
                Dataset.OnLanguageChanged();
                Assert.Equal("同意", TextManager.GetText_S(TextDef.Common_Agree));

                // SetLanguage reports success as a bool, which is checked here for English.
                Assert.True(Localize.SetLanguage(LanguageType.ENGLISH));
                Dataset.OnLanguageChanged();
                Assert.Equal("Agree", TextManager.GetText_S(TextDef.Common_Agree));
                Assert.Equal("You already have a team. Leave it?", TextManager.GetText_S((TextDef)26529));
            }
            finally
            {
                // Restores Chinese and reloads, so later tests see the default text.
                Localize.SetLanguage(LanguageType.CHINA);
                Dataset.OnLanguageChanged();
            }
        }

        [Fact]
        public void UpdateTextFollowsTheLanguage()
        {
            try
            {
                Localize.SetLanguage(LanguageType.ENGLISH);
                // Update texts are read after each switch with no dataset reload.
                Assert.Equal("OK ", UpdateText.TEXT_OK);
                Localize.SetLanguage(LanguageType.CHINA);
                Assert.Equal("确定", UpdateText.TEXT_OK);
                Localize.SetLanguage(LanguageType.KOREA);
                Assert.Equal("게임을 수동으로 종료해 주세요.", UpdateText.login_handQuitGame);
            }
            finally
            {
                Localize.SetLanguage(LanguageType.CHINA);
            }
        }
    }
}
