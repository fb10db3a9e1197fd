/*
 * Builds the application from its XAML, then shows an AppShell as its main page.
 */
using Xamarin.Forms;

namespace Kampot
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();

            MainPage = new AppShell();
        }
    }
}
