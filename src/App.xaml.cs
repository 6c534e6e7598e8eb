using System.Windows;

namespace WpfObjectProviderWithLinqToSql
{
    public partial class App : Application
    {
    }
}
