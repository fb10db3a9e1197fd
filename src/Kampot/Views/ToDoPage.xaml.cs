/*
 * A page whose list comes from its XAML. When the selection changes, the first selected Guide's
 * Location goes to the system launcher without waiting for it, and an analytics event named staycs
 * plus the guide's Name is recorded.
 */
using System.Linq;
using Kampot.Models;
using Microsoft.AppCenter.Analytics;
using static Kampot.Resources.appcenter;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace Kampot.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ToDoPage : ContentPage
    {
        public ToDoPage()
        {
            InitializeComponent();
        }

        void OnCollectionViewSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var todo = e.CurrentSelection.FirstOrDefault() as Guide;

            _ = Launcher.OpenAsync(todo.Location);

            // AppCenter
            Analytics.TrackEvent(staycs + todo.Name);
        }
    }
}
