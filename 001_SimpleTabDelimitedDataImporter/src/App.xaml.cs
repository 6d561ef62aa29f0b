using SimpleTabDelimitedDataImporter.ViewModels;
using System.Windows;

namespace SimpleTabDelimitedDataImporter
{
    public partial class App : Application
    {
        /// <summary>
        /// The view model is set before the window is shown, so MainPage has it when Loaded fires.
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            MainPage mainPage = new MainPage();
            mainPage.ViewModel = new StudentViewModel();

            Window window = new Window();
            window.Content = mainPage;
            window.Show();
        }
    }
}
