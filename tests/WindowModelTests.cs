using System;
using System.Linq;
using WpfObjectProviderWithLinqToSql;
using Xunit;

namespace Northwind.Tests
{
    // The jobs of Window1 through the model, against the database that src/northwind.sql loads.
    public class WindowModelTests
    {
        // Window1.xaml makes one NorthwindEntities, the `context` resource, and both grids share it.
        static readonly NorthwindEntities Context = CreateContext();

        static NorthwindEntities CreateContext()
        {
            // Mono's System.Data.Entity lacks its schema resources; Entity Framework 6 carries them under the same names.
            AppDomain.CurrentDomain.ResourceResolve += (sender, e) =>
                e.Name.StartsWith("System.Data.Resources.") ? typeof(System.Data.Entity.DbContext).Assembly : null;
            return new NorthwindEntities();
        }

        // The ObjectDataProvider calls the method that Window1.xaml names on the shared context.
        static object Provide(string methodName) => typeof(NorthwindEntities).GetMethod(methodName).Invoke(Context, null);

        [Fact]
        public void CustomersGridListsEveryCustomer()
        {
            var customers = ((IQueryable<Customers>)Provide("get_Customers")).ToList();

            // The "A" customers are those that src/northwind.sql loads; SavedOrdersGetTheirNumbersFromTheStore adds others.
            Assert.Equal(
                new[] { "ALFKI Alfreds Futterkiste Berlin", "ANATR Ana Trujillo Emparedados y helados México D.F.", "ANTON Antonio Moreno Taquería México D.F." },
                customers.Where(c => c.CustomerID.StartsWith("A")).Select(c => c.CustomerID + " " + c.CompanyName + " " + c.City).OrderBy(s => s));
            Assert.Null(customers.Single(c => c.CustomerID == "ANTON").Fax);
        }

        // Window1's SelectionChanged handler filters the `orders` query for the selected customer.
        static string[] OrdersGridFor(string customerID)
        {
            var ordersQuery = (System.Data.Objects.ObjectQuery<Orders>)Provide("get_Orders");
            return ordersQuery.Where(o => o.CustomerID == customerID).AsEnumerable().Select(o => o.CustomerID + " " + o.ShipName).OrderBy(s => s, StringComparer.Ordinal).ToArray();
        }

        [Fact]
        public void OrdersGridShowsTheSelectedCustomersOrders()
        {
            Assert.Equal(new[] { "ALFKI Alfred's Futterkiste", "ALFKI Alfreds Futterkiste" }, OrdersGridFor("ALFKI"));
            Assert.Equal(new[] { "ANTON Antonio Moreno Taquería" }, OrdersGridFor("ANTON"));
        }

        [Fact]
        public void SavedOrdersGetTheirNumbersFromTheStore()
        {
            // An id of this run's own, outside the "A" customers that src/northwind.sql loads.
            var customerID = "Z" + (DateTime.Now.Ticks / 10000 % 10000).ToString("D4");
            Context.AddToCustomers(Customers.CreateCustomers(customerID, "Zeta Trading"));
            var first = Orders.CreateOrders(0);
            first.CustomerID = customerID;
            first.OrderDate = new DateTime(2026, 12, 13);
            first.Freight = 12.5m;
            var second = Orders.CreateOrders(0);
            second.CustomerID = customerID;
            second.ShipName = "Zeta Trading";
            Context.AddToOrders(first);
            Context.AddToOrders(second);

            Context.SaveChanges();

            Assert.NotEqual(0, first.OrderID);
            Assert.NotEqual(first.OrderID, second.OrderID);
            var stored = (System.Data.Objects.ObjectQuery<Orders>)Context.Orders.Where(o => o.CustomerID == customerID);
            stored.MergeOption = System.Data.Objects.MergeOption.NoTracking;
            Assert.Equal(
                new[] { new { first.OrderID, first.OrderDate, first.Freight, first.ShipName }, new { second.OrderID, second.OrderDate, second.Freight, second.ShipName } },
                stored.AsEnumerable().OrderBy(o => o.OrderID).Select(o => new { o.OrderID, o.OrderDate, o.Freight, o.ShipName }));
        }
    }
}
