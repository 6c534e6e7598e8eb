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

            Assert.Equal(
                new[] { "ALFKI Alfreds Futterkiste Berlin", "ANATR Ana Trujillo Emparedados y helados México D.F.", "ANTON Antonio Moreno Taquería México D.F." },
                customers.Where(c => c.CustomerID.StartsWith("A")).Select(c => c.CustomerID + " " + c.CompanyName + " " + c.City).OrderBy(s => s));
            Assert.Null(customers.Single(c => c.CustomerID == "ANTON").Fax);
        }
    }
}
