/*
 * Base for view models: NotifyPropertyChanged raises PropertyChanged with the given name, and does
 * nothing when no handler is attached.
 */
using System.ComponentModel;

namespace SimpleTabDelimitedDataImporter.ViewModels
{
    public class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
