/*
 * Shows customers in one grid and the selected customer's orders in a second. On load the first
 * customer is selected, and each selection change filters the order query from the "orders"
 * ObjectDataProvider resource by that customer's CustomerID.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace WpfObjectProviderWithLinqToSql
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();

            this.Loaded += new RoutedEventHandler(Window1_Loaded);
            this.RadGridView1.SelectionChanged += new EventHandler<Telerik.Windows.Controls.SelectionChangeEventArgs>
                    (RadGridView1_SelectionChanged);
        }

        void Window1_Loaded(object sender, RoutedEventArgs e)
        {
            // Guards the empty case, where Items[0] would throw.
            if (this.RadGridView1.Items.Count > 0)
            {
                this.RadGridView1.SelectedItem = RadGridView1.Items[0];
            }
        }

        void RadGridView1_SelectionChanged(object sender, Telerik.Windows.Controls.SelectionChangeEventArgs e)
        {
            if (RadGridView1.SelectedItem == null)
            {
                // No customer is selected (cleared, or the items reloaded), so there are no orders to show.
                this.RadGridView2.ItemsSource = null;
                return;
            }
            // FindResource throws if "orders" is missing, and the casts fail unless the provider's
            // Data is an ObjectQuery<Orders>.
            var ordersQuery = (System.Data.Objects.ObjectQuery<Orders>)((System.Windows.Data.ObjectDataProvider)this.Grid.FindResource("orders")).Data;
            var customerID = ((Customers)RadGridView1.SelectedItem).CustomerID;
            // The filter is deferred, so the query runs when the second grid enumerates it.
            this.RadGridView2.ItemsSource = ordersQuery.Where(o => o.CustomerID == customerID);
        }
    }
}
