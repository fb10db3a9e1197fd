/*
 * Plays a spoken clip when a guide is selected in the page's collection view and logs that
 * selection as an analytics event. The clip path joins a language prefix, picked from the current
 * culture, with the selected guide's name.
 */
using Kampot.Data;
using Kampot.Models;
using Kampot.Resources;
using Microsoft.AppCenter.Analytics;
using Plugin.SimpleAudioPlayer;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Kampot.Controls;
using Xamarin.Essentials;
using System.Globalization;

namespace Kampot.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LanguagePage : ContentPage
    {
        public LanguagePage()
        {
            InitializeComponent();
        }

        void OnCollectionViewSelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            string name = (e.CurrentSelection.FirstOrDefault() as Guide).Name;
            var audio = CrossSimpleAudioPlayer.Current;

            // acces curent app language
            CultureInfo currentCulture = CultureInfo.CurrentCulture;
            string twoLetterLanguage = currentCulture.TwoLetterISOLanguageName;

            // ajust audio language with culture language
            var kmOUen = twoLetterLanguage.Contains("km") ? "en" : "km";

            // With a Khmer culture (two-letter name "km") the prefix is "en", so a guide named X
            // loads "audio/en_X.mp3"; any other culture loads the Khmer clip "audio/km_X.mp3".
            audio.Load("audio/" + kmOUen + "_" + name + ".mp3");
            audio.Play();

            // follow the click gestures of item                                              
            Analytics.TrackEvent(appcenter.languagecs + name);
        }

        
    }
}
