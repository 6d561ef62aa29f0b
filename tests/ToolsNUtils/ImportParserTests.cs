/*
 * Rows break on \r\n, \n or a lone \r; a trailing line end gives a final empty row, and two
 * adjacent tabs give an empty cell.
 */
using ToolsNUtils.AgLight.Misc;
using Xunit;

namespace SimpleTabDelimitedDataImporter.Tests.ToolsNUtils
{
    public class ImportParserTests
    {
        [Fact]
        public void RowsSplitOnEveryLineEndAndCellsKeepEmptyOnes()
        {
            ImportParser parser = new ImportParser("a\t\tb\r\nc\nd\re\n");

            Assert.Equal(new[] { "a\t\tb", "c", "d", "e", "" }, parser.GetRows());
            Assert.Equal(new[] { "a", "", "b" }, parser.GetColumns("a\t\tb"));
        }
    }
}
