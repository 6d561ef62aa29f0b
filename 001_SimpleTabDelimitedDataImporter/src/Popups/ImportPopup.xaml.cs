/*
 * Child window that hosts the paste-and-map control. The constructor stores the expected columns,
 * replacing null with an empty list, and the result callback; on Loaded these are copied into
 * copyPasteImporter and the localized title is set.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using SimpleTabDelimitedDataImporter.Localisation;
using SimpleTabDelimitedDataImporter.ViewModels;

namespace SimpleTabDelimitedDataImporter.Popups
{
    public partial class ImportPopup : ChildWindow
    {
        #region Instance variables
        List<string> expectedColumns;
        Action<Dictionary<string, List<string>>> columnValuesReadyCallback;
        #endregion

        public ImportPopup()
        {
            InitializeComponent();
            expectedColumns = new List<string>();
        }

        public ImportPopup(List<string> expectedColumns, Action<Dictionary<string, List<string>>> columnValuesReadyCallback)
        {
            InitializeComponent();

            if(expectedColumns != null)
            {
                this.expectedColumns = expectedColumns;
            }
            else
            {
                this.expectedColumns = new List<string>();
            }

            this.columnValuesReadyCallback = columnValuesReadyCallback;
        }

        /// <summary>
        /// The columns and callback reach the hosted control here, when the window loads, before
        /// the user can press Next or Import.
        /// </summary>
        private void ChildWindow_Loaded(object sender, RoutedEventArgs e)
        {
            SetLocalisedWindowTitle();
            copyPasteImporter.ExpectedColumns = expectedColumns;
            copyPasteImporter.ColumnValuesReadyCallback = columnValuesReadyCallback;
        }

        private void SetLocalisedWindowTitle()
        {
            this.Title = Resource.ResourceManager.GetString("ImportPopup");
        }
    }
}
