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
            LocalizeString row = LocalizeString.Get(430385);
            Assert.Equal(430385, row.id);
            Assert.Equal("Power saving mode. Tap the screen to resume.", row.ENGLISH);
            Assert.Null(LocalizeString.Get(1));
        }
    }
}
