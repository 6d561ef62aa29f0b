using System.Collections.Generic;
using System.Linq;
using SimpleTabDelimitedDataImporter.Localisation;
using ToolsNUtils.AgLight.Misc;

namespace SimpleTabDelimitedDataImporter.Controls
{
    public class DelimitedDataExtractor
    {
        /// <summary>
        /// Returns the header row's cells in order, then the localised "PleaseSelect" entry, which
        /// the dropdowns use to mark an expected column as unmapped.
        /// </summary>
        public static List<string> ExtractColumnsFromPastedData(string rawPastedData)
        {
            ImportParser parser = new ImportParser(rawPastedData);
            string headerRow = parser.GetRows()[0];

            List<string> columns = parser.GetColumns(headerRow).ToList();
            columns.Add(Resource.ResourceManager.GetString("PleaseSelect"));

            return columns;
        }
    }
}
