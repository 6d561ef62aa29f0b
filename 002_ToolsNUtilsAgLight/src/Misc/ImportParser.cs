/*
 * Splits pasted tab-separated text into rows on any line ending, then each row into columns on
 * tabs; empty pieces are kept, so a trailing line break gives an empty last row.
 */
using System;

namespace ToolsNUtils.AgLight.Misc
{
    public class ImportParser
    {
        string _rawText;
        public ImportParser(string rawText) { _rawText = rawText; }
        public string[] GetRows()
        {
            string[] rows = _rawText.Split(new string[] { "\n", "\r\n", "\r" }, StringSplitOptions.None);
            return rows;
        }
        public string[] GetColumns(string rowData)
        {
            string[] columns = rowData.Split(new char[] { '\t' });
            return columns;
        }
    }
}
