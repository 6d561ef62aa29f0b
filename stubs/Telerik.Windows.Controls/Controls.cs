// Stand-in for Telerik's Silverlight controls (Telerik.Windows.Controls), which no registry serves:
// only what MainPage.xaml, TabDelimitedTextParser.xaml and its code use, built on WPF's own controls.
using System;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// In this stub the event args carry no AddedItems or RemovedItems, unlike Telerik's, which
    /// list the changed items.
    /// </summary>
    public class RadButton : Button
    {
    }

    public class RadBusyIndicator : ContentControl
    {
    }

    public class RadGridView : DataGrid
    {
    }

    public class GridViewDataColumn : DataGridTextColumn
    {
        public BindingBase DataMemberBinding
        {
            get { return this.Binding; }
            set { this.Binding = value; }
        }
    }

    public class SelectionChangedEventArgs : EventArgs
    {
    }

    public class RadComboBox : ComboBox
    {
        public new event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        protected override void OnSelectionChanged(System.Windows.Controls.SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);

            if (this.SelectionChanged != null)
            {
                this.SelectionChanged(this, new SelectionChangedEventArgs());
            }
        }
    }
}
