/*
 * Sets up the app shell: constructing it registers three route names to detail page types and
 * makes the shell its own binding context for XAML.
 */
using Kampot.Resources;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Kampot.Views;

namespace Kampot
{
    public partial class AppShell : Xamarin.Forms.Shell
    {
        /// <summary>
        /// Dictionary.Add throws on a repeated key, so RegisterRoutes must run only once per
        /// instance.
        /// </summary>
        readonly Dictionary<string, Type> routes = new Dictionary<string, Type>();

        public Dictionary<string, Type> Routes { get => routes; }
        public ICommand InfoCommand
        {
            get
            {
                // Each get builds a new command that opens its string parameter with the system
                // launcher.
                return new Command<string>(async url => await Launcher.OpenAsync(url));
            }
        }

        void RegisterRoutes()
        {
            routes.Add("languagedetails", typeof(LanguageDetailPage));
            routes.Add("tododetails", typeof(ToDoDetailPage));
            routes.Add("staydetails", typeof(StayDetailPage));
            foreach (var item in routes)
                Routing.RegisterRoute(item.Key, item.Value);
        }

        public AppShell()
        {
            InitializeComponent();
            RegisterRoutes();
            this.BindingContext = this;
        }
    }
}
