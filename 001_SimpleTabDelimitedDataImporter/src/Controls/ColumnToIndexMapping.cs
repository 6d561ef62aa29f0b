using System.Collections.Generic;

namespace SimpleTabDelimitedDataImporter.Controls
{
    /// <summary>
    /// Maps each expected column to the index of the pasted column that holds it; -1 means
    /// unmapped.
    /// </summary>
    public class ColumnToIndexMapping
    {
        #region Instance variables
        Dictionary<string, int> columnToIndex = new Dictionary<string, int>();
        #endregion

        public void SeedColumnToIndexMappingTable(List<string> expectedColumns)
        {
            columnToIndex = new Dictionary<string, int>();
            expectedColumns.ForEach(x => columnToIndex[x] = -1);
        }

        public void MapColumnToIndex(string column, int index)
        {
            columnToIndex[column] = index;
        }

        public int GetIndexOfColumn(string column)
        {
            return columnToIndex[column];
        }
    }
}
