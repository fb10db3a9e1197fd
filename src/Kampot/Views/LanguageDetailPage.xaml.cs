/*
 * Shows one language entry picked by the "name" query parameter and plays its clip in Khmer,
 * English or Chinese from three button handlers. The Name setter stores the unescaped name, which
 * each handler joins into "audio/<code>_<name>.mp3".
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.SimpleAudioPlayer;
using Kampot.Data;
using System.Linq;

namespace Kampot.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [QueryProperty(nameof(Name), "name")]
    public partial class LanguageDetailPage : ContentPage
    {
        string audioname;

        public string Name
        {
            set
            {
                // For example, "Good%20morning" is stored as "Good morning".
                audioname = Uri.UnescapeDataString(value);

                // Binds the page to the first LanguageData.Languages entry whose Name matches the
                // unescaped value, or to null when none matches.
                BindingContext = LanguageData.Languages.FirstOrDefault(m => m.Name == Uri.UnescapeDataString(value));
            }
        }

        public LanguageDetailPage()
        {
            InitializeComponent();
        }

        private void Button_Clicked_km(object sender, EventArgs e)
        {
            var audio = CrossSimpleAudioPlayer.Current;
            audio.Load("audio/km_" + audioname + ".mp3");
            audio.Play();
        }

        private void Button_Clicked_en(object sender, EventArgs e)
        {
            var audio = CrossSimpleAudioPlayer.Current;
            audio.Load("audio/en_" + audioname + ".mp3");
            audio.Play();
        }

        private void Button_Clicked_zh(object sender, EventArgs e)
        {
            var audio = CrossSimpleAudioPlayer.Current;
            audio.Load("audio/zh_" + audioname + ".mp3");
            audio.Play();
        }
    }
}
