/*
 * User control that turns pasted tab-delimited text into one value list per expected column, in
 * two steps. Pressing Next reads the pasted text, extracts its column names with
 * DelimitedDataExtractor, and builds one grid row per expected column with a label and a dropdown
 * of those pasted columns, auto-selecting a name match. Each dropdown change records, through the
 * number in the dropdown's name, which pasted column index feeds which expected column. Import
 * hands the raw text, the expected columns and that mapping to FlatCollectionBuilder and passes
 * the resulting dictionary to the callback. ExpectedColumns and ColumnValuesReadyCallback must be
 * set before the user navigates and imports.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SimpleTabDelimitedDataImporter.Localisation;
using Telerik.Windows.Controls;

namespace SimpleTabDelimitedDataImporter.Controls
{
    public partial class TabDelimitedTextParser : UserControl
    {
        #region Instance variables
        /// <summary>
        /// Trimmed pasted text captured on Next; Import parses it again from here, and the Import
        /// button is only enabled after Next has set it.
        /// </summary>
        string rawPastedData;
        List<string> columnsInPastedData;
        /// <summary>
        /// Expected column to pasted-column index; -1 marks an expected column whose dropdown shows
        /// the PleaseSelect entry.
        /// </summary>
        ColumnToIndexMapping columnToIndexMapping;
        /// <summary>
        /// Dropdown number (the N in "cmbN") to expected column, so the selection handler can tell
        /// which column a dropdown belongs to.
        /// </summary>
        ComboboxToColumnMapping comboBoxToColumnMapping;
        Action<Dictionary<string, List<string>>> columnValuesReadyCallback;
        List<string> expectedColumns;
        #endregion

        #region Properties
        public Action<Dictionary<string, List<string>>> ColumnValuesReadyCallback
        {
            get { return columnValuesReadyCallback; }
            set { columnValuesReadyCallback = value; }
        }
        #endregion

        public TabDelimitedTextParser()
        {
            InitializeComponent();

            columnToIndexMapping = new ColumnToIndexMapping();
            columnsInPastedData = new List<string>();
            comboBoxToColumnMapping = new ComboboxToColumnMapping();
        }

        public List<string> ExpectedColumns
        {
            get
            {
                return expectedColumns;
            }
            set
            {
                // Duplicates are dropped so each expected column gets one row and one dropdown; A,
                // B, A becomes A, B. The mapping table is seeded from the deduplicated list. A
                // null value throws from Distinct.
                expectedColumns = value.Distinct().ToList();
                columnToIndexMapping.SeedColumnToIndexMappingTable(expectedColumns);
            }
        }

        private void btnNavigation_Click(object sender, RoutedEventArgs e)
        {
            // The button's text doubles as its state: it reads Next on the paste page and Back on
            // the mapping page, compared against the localized strings.
            if ((string)btnNavigation.Content == Resource.ResourceManager.GetString("Next"))
            {
                btnNavigation.Content = Resource.ResourceManager.GetString("Back");
                btnImport.IsEnabled = true;

                rawPastedData = txtRawData.Text.Trim();
                columnsInPastedData = DelimitedDataExtractor.ExtractColumnsFromPastedData(rawPastedData);

                DataPaster.Visibility = Visibility.Collapsed;
                ColumnMapperScrollViewer.Visibility = Visibility.Visible;

                GenerateColumnMapperGrid();
            }
            else
            {
                // Removing the generated rows and row definitions keeps a later Next from stacking
                // a second set of rows onto the first.
                ClearColumnMapperGrid();

                btnNavigation.Content = Resource.ResourceManager.GetString("Next");
                btnImport.IsEnabled = false;

                DataPaster.Visibility = Visibility.Visible;
                ColumnMapperScrollViewer.Visibility = Visibility.Collapsed;
            }
        }

        private void GenerateColumnMapperGrid()
        {
            for (int i = 0; i < expectedColumns.Count; i++)
            {
                // Dropdowns are numbered from 1, so the first expected column gets cmb1.
                int nameSuffixNumber = i + 1;

                #region Define new Grid Row
                ColumnMapper.RowDefinitions.Add(new RowDefinition { Height = new GridLength(65) });
                #endregion

                #region Generate and add Intro TextBlock
                // The help text shares row 0 with the first label and dropdown; their 35-pixel top
                // margin leaves room for it above them.
                if (i == 0)
                {
                    TextBlock introText = GenerateHelpTextBlock();

                    ColumnMapper.Children.Add(introText);

                    Grid.SetRow(introText, i);
                    Grid.SetColumnSpan(introText, 2);
                }
                #endregion

                #region Generate and add Column Label
                TextBlock label = GenerateColumnLabel(expectedColumns[i]);

                ColumnMapper.Children.Add(label);

                Grid.SetColumn(label, 0);
                Grid.SetRow(label, i);
                #endregion

                #region Generate and add Column Dropdown
                RadComboBox excelColumnDropdown = GenerateColumnDropdown(nameSuffixNumber);

                PopulateColumnDropDown(excelColumnDropdown);

                ColumnMapper.Children.Add(excelColumnDropdown);

                Grid.SetColumn(excelColumnDropdown, 1);
                Grid.SetRow(excelColumnDropdown, i);
                #endregion

                #region map RadDropdown Name to Column
                // Registered before the auto-selection below, because setting SelectedIndex raises
                // SelectionChanged, whose handler looks up this number.
                comboBoxToColumnMapping.MapComboboxNumberToExpectedColumn(nameSuffixNumber, expectedColumns[i]);
                #endregion

                TryAutoMappingExpectedColumnInDropDown(excelColumnDropdown, expectedColumns[i]);
            }
        }

        private TextBlock GenerateHelpTextBlock()
        {
            return new TextBlock
            {
                Text = Resource.ResourceManager.GetString("MappingHelpText"),
                TextWrapping = TextWrapping.Wrap
            };
        }

        private TextBlock GenerateColumnLabel(string text)
        {
            return new TextBlock
            {
                Text = text,
                VerticalAlignment = VerticalAlignment.Top,
                Margin = new Thickness(5, 35, 0, 0)
            };
        }

        private RadComboBox GenerateColumnDropdown(int nameSuffixNumber)
        {
            RadComboBox dropdown = new RadComboBox();

            dropdown.Name = "cmb" + nameSuffixNumber.ToString();
            dropdown.Height = 25;
            dropdown.Margin = new Thickness(0, 35, 0, 0);
            dropdown.VerticalAlignment = VerticalAlignment.Top;
            dropdown.SelectionChanged += excelColumnDropdown_SelectionChanged;

            return dropdown;
        }

        private void PopulateColumnDropDown(RadComboBox excelColumnDropdown)
        {
            columnsInPastedData.ForEach(x => excelColumnDropdown.Items.Add(x));
        }

        private void TryAutoMappingExpectedColumnInDropDown(RadComboBox currentDropDown, string expectedColumn)
        {
            // An exact, case-sensitive name match selects that pasted column; with pasted columns
            // X, FirstName and expected FirstName, index 1 is chosen. Without a match the last
            // item in the list is selected.
            if (columnsInPastedData.Contains(expectedColumn))
            {
                currentDropDown.SelectedIndex = columnsInPastedData.IndexOf(expectedColumn);
            }
            else
            {
                currentDropDown.SelectedIndex = columnsInPastedData.Count - 1;
            }
        }

        private void ClearColumnMapperGrid()
        {
            ColumnMapper.Children.Clear();
            ColumnMapper.RowDefinitions.Clear();
        }

        private void excelColumnDropdown_SelectionChanged(object sender, Telerik.Windows.Controls.SelectionChangedEventArgs e)
        {
            RadComboBox excelColumnDropdown = (RadComboBox)sender;

            // Strips the three-character "cmb" prefix to recover the dropdown number: cmb3 gives
            // 3.
            int comboboxNumber = Int32.Parse(excelColumnDropdown.Name.Substring(3));
            string expectedColumn = comboBoxToColumnMapping.GetExpectedColumnComboboxIsMappedTo(comboboxNumber);

            // Choosing the localized PleaseSelect entry, compared case-insensitively, unmaps the
            // column with -1; any other choice maps it to the item's position in the pasted column
            // list.
            if (excelColumnDropdown.SelectedValue.ToString().ToLower() != Resource.ResourceManager.GetString("PleaseSelect").ToLower())
            {
                columnToIndexMapping.MapColumnToIndex(expectedColumn, excelColumnDropdown.SelectedIndex);
            }
            else
            {
                columnToIndexMapping.MapColumnToIndex(expectedColumn, -1);
            }
        }

        private void btnImport_Click(object sender, RoutedEventArgs e)
        {
            // Requires ColumnValuesReadyCallback to have been set; ImportPopup sets it when it
            // loads.
            Dictionary<string, List<string>> flatColumnValuesCollection = 
                FlatCollectionBuilder.PrepareFlatColumnValuesCollection(rawPastedData,
                expectedColumns,
                columnToIndexMapping);

            columnValuesReadyCallback(flatColumnValuesCollection);
        }
    }
}
