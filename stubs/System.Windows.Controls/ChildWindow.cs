// Stand-in for the Silverlight SDK's ChildWindow (assembly System.Windows.Controls), which no registry
// serves: a WPF Window that Show() opens as a dialog, so that setting DialogResult closes it.
namespace System.Windows.Controls
{
    public class ChildWindow : Window
    {
        public new void Show()
        {
            this.ShowDialog();
        }
    }
}
