/*
 * Checks the column-mapping path on pasted text. The header cells are extracted with the localised
 * "Please Select" entry added at the end. Each expected column is then mapped to the header cell
 * that matches it exactly, or else to that last entry, which counts as unmapped. The flattened
 * values are compared per column. A further test checks that the dropdown-number table keeps the
 * last mapping.
 */
using System.Collections.Generic;
using SimpleTabDelimitedDataImporter.Controls;
using SimpleTabDelimitedDataImporter.Helpers;
using SimpleTabDelimitedDataImporter.Localisation;
using Xunit;

namespace SimpleTabDelimitedDataImporter.Tests
{
    /// <summary>
    /// Takes TabDelimitedTextParser's steps (it can't load under Mono): extract, seed, auto-map each
    /// dropdown, then flatten.
    /// </summary>
    public class ColumnMappingTests
    {
        static readonly List<string> expectedColumns = new List<string>
        {
            Constants.FIRSTNAME, Constants.LASTNAME, Constants.DATEOFBIRTH, Constants.STUDENTCODE
        };

        static Dictionary<string, List<string>> MapAndFlatten(string rawPastedData, List<string> columnsInPastedData)
        {
            ColumnToIndexMapping mapping = new ColumnToIndexMapping();
            mapping.SeedColumnToIndexMappingTable(expectedColumns);

            foreach (string expectedColumn in expectedColumns)
            {
                // A missing header falls back to the last entry, which
                // ExtractColumnsFromPastedData always appends. For example, with "Student Code"
                // absent, the list is ["First Name","Last Name","Date Of Birth","Please Select"],
                // so the index is 3.
                int selectedIndex = columnsInPastedData.Contains(expectedColumn)
                    ? columnsInPastedData.IndexOf(expectedColumn)
                    : columnsInPastedData.Count - 1;
                string pleaseSelect = Resource.ResourceManager.GetString("PleaseSelect");
                // Landing on "Please Select" (compared without case) maps -1, and
                // PrepareFlatColumnValuesCollection then returns an empty dictionary.
                bool unmapped = columnsInPastedData[selectedIndex].ToLower() == pleaseSelect.ToLower();
                mapping.MapColumnToIndex(expectedColumn, unmapped ? -1 : selectedIndex);
            }

            return FlatCollectionBuilder.PrepareFlatColumnValuesCollection(rawPastedData, expectedColumns, mapping);
        }

        [Fact]
        public void MapsEachExpectedColumnToItsPastedValuesInRowOrder()
        {
            // The header order differs from Constants and includes an unmapped "Extra" cell. This
            // gives Student Code 0, Last Name 2, First Name 3 and Date Of Birth 4, so values must
            // be read by the mapped index, not by position.
            string raw = "Student Code\tExtra\tLast Name\tFirst Name\tDate Of Birth\r\n"
                + "S1\tx\tDoe\tJane\t2001-02-03\r\n"
                + "S2\ty\tRoe\tRichard\t2002-03-04";

            List<string> columns = DelimitedDataExtractor.ExtractColumnsFromPastedData(raw);
            Dictionary<string, List<string>> values = MapAndFlatten(raw, columns);

            Assert.Equal("Please Select", columns[columns.Count - 1]);
            Assert.Equal(new[] { "Jane", "Richard" }, values[Constants.FIRSTNAME]);
            Assert.Equal(new[] { "Doe", "Roe" }, values[Constants.LASTNAME]);
            Assert.Equal(new[] { "2001-02-03", "2002-03-04" }, values[Constants.DATEOFBIRTH]);
            Assert.Equal(new[] { "S1", "S2" }, values[Constants.STUDENTCODE]);
        }

        [Fact]
        public void AHeaderLackingAnExpectedColumnLeavesItUnmappedAndGivesNoValues()
        {
            // No "Student Code" header, so one expected column stays at -1 and no column gets
            // values at all.
            string raw = "First Name\tLast Name\tDate Of Birth\nJane\tDoe\t2001-02-03";

            Dictionary<string, List<string>> values = MapAndFlatten(raw, DelimitedDataExtractor.ExtractColumnsFromPastedData(raw));

            Assert.Empty(values);
        }

        [Fact]
        public void ARowEndingBeforeTheMappedCellGivesAnEmptyValue()
        {
            // Student Code maps to index 3, but the only data row has three cells, so 3 is not
            // less than 3 and "" is used.
            string raw = "First Name\tLast Name\tDate Of Birth\tStudent Code\nJane\tDoe\t2001-02-03";

            Dictionary<string, List<string>> values = MapAndFlatten(raw, DelimitedDataExtractor.ExtractColumnsFromPastedData(raw));

            Assert.Equal(new[] { "" }, values[Constants.STUDENTCODE]);
        }

        [Fact]
        public void MappingAComboboxNumberAgainKeepsTheLaterColumn()
        {
            ComboboxToColumnMapping mapping = new ComboboxToColumnMapping();

            mapping.MapComboboxNumberToExpectedColumn(1, Constants.FIRSTNAME);
            mapping.MapComboboxNumberToExpectedColumn(1, Constants.LASTNAME);

            Assert.Equal(Constants.LASTNAME, mapping.GetExpectedColumnComboboxIsMappedTo(1));
        }
    }
}
