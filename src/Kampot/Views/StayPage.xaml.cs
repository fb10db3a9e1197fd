/*
 * Code-behind for a page whose collection view, on selection, opens the chosen guide's location
 * with the system launcher and logs an analytics event for that guide.
 */
using System.Linq;
using Plugin.SimpleAudioPlayer;
using Kampot.Data;
using Kampot.Models;
using Microsoft.AppCenter.Analytics;
using static Kampot.Resources.appcenter;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace Kampot.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StayPage : ContentPage
    {
        public StayPage()
        {
            InitializeComponent();
        }

        void OnCollectionViewSelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            // The returned task is not awaited, so tracking proceeds without waiting for the
            // launch.
            Launcher.OpenAsync((e.CurrentSelection.FirstOrDefault() as Guide).Location);

            // AppCenter
            string name = (e.CurrentSelection.FirstOrDefault() as Guide).Name;
            // The event name is the staycs resource string joined directly to the guide's name,
            // with no separator.
            Analytics.TrackEvent(staycs + name);

        }
    }
}
