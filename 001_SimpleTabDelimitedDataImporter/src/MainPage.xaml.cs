/*
 * Main page code-behind whose DataContext is the StudentViewModel: loading the page fetches the
 * student list, and the import button starts the import through the view model.
 */
using SimpleTabDelimitedDataImporter.ViewModels;
using System.Windows;

namespace SimpleTabDelimitedDataImporter
{
    public partial class MainPage
    {
        public MainPage()
        {
            InitializeComponent();
        }

        public StudentViewModel ViewModel
        {
            get
            {
                return this.DataContext as StudentViewModel;
            }
            set
            {
                this.DataContext = value;
            }
        }

        private void btnImportData_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.ImportData();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            ViewModel.GetStudents();
        }
    }
}
