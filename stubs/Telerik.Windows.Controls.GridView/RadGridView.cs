// Stand-in for the grid control assembly that Window1.xaml names, which no registry here serves.
// It holds only what Window1 uses and hands the grid's work on to WPF's own DataGrid.
using System;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class SelectionChangeEventArgs : EventArgs
    {
    }

    public class RadGridView : DataGrid
    {
        public new event EventHandler<SelectionChangeEventArgs> SelectionChanged;

        // DataGrid calls this on every change of its selection, a SelectedItem set in code included.
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            if (SelectionChanged != null)
            {
                SelectionChanged(this, new SelectionChangeEventArgs());
            }
        }
    }
}
