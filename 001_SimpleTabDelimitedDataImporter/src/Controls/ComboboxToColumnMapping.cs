using System.Collections.Generic;

namespace SimpleTabDelimitedDataImporter.Controls
{
    /// <summary>
    /// Maps a dropdown's number (cmb1, cmb2 and so on) to the expected column it selects for;
    /// mapping a number again overwrites it.
    /// </summary>
    public class ComboboxToColumnMapping
    {
        #region Instance variables
        Dictionary<int, string> comboboxToColumn = new Dictionary<int, string>();
        #endregion

        public void MapComboboxNumberToExpectedColumn(int number, string expectedColumn)
        {
            comboboxToColumn[number] = expectedColumn;
        }

        public string GetExpectedColumnComboboxIsMappedTo(int number)
        {
            return comboboxToColumn[number];
        }
    }
}
