using Kampot.Data;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Kampot.Views
{
    [QueryProperty(nameof(Name), "name")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ToDoDetailPage : ContentPage
    {
        public string Name
        {
            // The value is unescaped first, so "Buy%20milk" matches "Buy milk"; with no match, the
            // binding context becomes the default value.
            set { BindingContext = ToDoData.Todos.FirstOrDefault(m => m.Name == Uri.UnescapeDataString(value)); }
        }

        public ToDoDetailPage()
        {
            InitializeComponent();
        }
    }
}
