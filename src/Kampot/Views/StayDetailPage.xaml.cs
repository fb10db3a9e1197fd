/*
 * Displays one stay, chosen by the "name" navigation query value, by setting it as the page's
 * binding context.
 */
using System;
using System.Linq;

using Kampot.Data;
using Kampot.Models;

using Xamarin.Forms;

namespace Kampot.Views
{
    [QueryProperty(nameof(Name), "name")]
    public partial class StayDetailPage : ContentPage
    {
        public string Name
        {
            // The escaped query value is decoded, then matched exactly and case-sensitively; with
            // no match the binding context becomes null.
            set => BindingContext = StayData.Stays.FirstOrDefault(m => m.Name == Uri.UnescapeDataString(value));
        }

        public StayDetailPage() => InitializeComponent();
    }
}
