using System.Collections.Generic;
using System.Linq;
using ToolsNUtils.AgLight.Misc;

namespace SimpleTabDelimitedDataImporter.Controls
{
    public class FlatCollectionBuilder
    {
        /// <summary>
        /// For each expected column, the cell at its mapped index in every row after the header
        /// row, in row order; a row that ends before that index gives "". Returns an empty
        /// dictionary while any expected column is unmapped.
        /// </summary>
        public static Dictionary<string, List<string>> PrepareFlatColumnValuesCollection(string rawPastedData,
            List<string> expectedColumns,
            ColumnToIndexMapping mapping)
        {
            Dictionary<string, List<string>> flatColumnValues = new Dictionary<string, List<string>>();

            if (expectedColumns.Any(x => mapping.GetIndexOfColumn(x) == -1))
            {
                return flatColumnValues;
            }

            expectedColumns.ForEach(x => flatColumnValues[x] = new List<string>());

            ImportParser parser = new ImportParser(rawPastedData);
            string[] rows = parser.GetRows();

            for (int row = 1; row < rows.Length; row++)
            {
                string[] cells = parser.GetColumns(rows[row]);

                foreach (string column in expectedColumns)
                {
                    int index = mapping.GetIndexOfColumn(column);
                    flatColumnValues[column].Add(index < cells.Length ? cells[index] : "");
                }
            }

            return flatColumnValues;
        }
    }
}
