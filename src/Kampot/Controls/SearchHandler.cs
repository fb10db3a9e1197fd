/*
 * Three search handlers filter a Guides list by keyword as the user types and act on the chosen
 * result. SearchHandlerLanguage navigates through Shell to the route registered for
 * SelectedItemNavigationTarget, passing the guide name. SearchHandlerStay and SearchHandlerToDo
 * instead open the guide's Location with the system launcher and log an analytics event. Guides
 * must be set before the first non-blank query, because filtering enumerates it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Kampot.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Microsoft.AppCenter.Analytics;

namespace Kampot.Controls
{
    public class SearchHandlerLanguage : SearchHandler
    {
        public IList<Guide> Guides { get; set; }
        public Type SelectedItemNavigationTarget { get; set; }

        protected override void OnQueryChanged(string oldValue, string newValue)
        {
            base.OnQueryChanged(oldValue, newValue);

            // Blank input clears the suggestions; otherwise an empty query would match every
            // guide, as every string contains the empty string.
            if (string.IsNullOrWhiteSpace(newValue))
            {
                ItemsSource = null;
            }
            else
            {
                // Matching is a case-insensitive substring test: the query "Mar" becomes "mar" and
                // matches a keyword like "NightMarket". Keywords are resource strings joined
                // without separators, so a match can span two of them.
                ItemsSource = Guides
                    .Where(guide => guide.Keyword.ToLower().Contains(newValue.ToLower()))
                    .ToList();
            }
        }

        protected override async void OnItemSelected(object item)
        {
            base.OnItemSelected(item);

            // This is necessary to remove uneven animation
            await Task.Delay(1000);

            // The target page receives the guide's Name as the name query parameter. The cast
            // holds because OnQueryChanged fills ItemsSource only with Guides.
            await Shell.Current.GoToAsync($"{GetNavigationTarget()}?name={((Guide)item).Name}");
        }

        private string GetNavigationTarget()
        {
            // A reverse lookup that returns the key of the first route whose value is
            // SelectedItemNavigationTarget.
            return ((AppShell)Shell.Current).Routes.FirstOrDefault(route => route.Value.Equals(SelectedItemNavigationTarget)).Key;
        }
    }

    public class SearchHandlerStay : SearchHandler
    {
        public IList<Guide> Guides { get; set; }
        public Type SelectedItemNavigationTarget { get; set; }

        protected override void OnQueryChanged(string oldValue, string newValue)
        {
            base.OnQueryChanged(oldValue, newValue);

            if (string.IsNullOrWhiteSpace(newValue))
            {
                ItemsSource = null;
            }
            else
            {
                ItemsSource = Guides
                    .Where(guide => guide.Keyword.ToLower().Contains(newValue.ToLower()))
                    .ToList();
            }
        }

        protected override async void OnItemSelected(object item)
        {
            base.OnItemSelected(item);

            // This is necessary to remove uneven animation
            await Task.Delay(1000);

            var coordinates = ((Guide)item).Location;

  
            // The launch is not awaited, so the analytics event is logged without waiting for the
            // launch to finish.
            _ = Launcher.OpenAsync(coordinates);
            

            var hotel = ((Guide)item).Name;
            // The event name is a resource prefix followed directly by the guide's name.
            Analytics.TrackEvent(Resources.appcenter.staycs + hotel);
        }

        private string GetNavigationTarget()
        {
            return ((AppShell)Shell.Current).Routes.FirstOrDefault(route => route.Value.Equals(SelectedItemNavigationTarget)).Key;
        }
    }

    public class SearchHandlerToDo : SearchHandler
    {
        public IList<Guide> Guides { get; set; }
        public Type SelectedItemNavigationTarget { get; set; }



        protected override void OnQueryChanged(string oldValue, string newValue)
        {
            base.OnQueryChanged(oldValue, newValue);

            if (string.IsNullOrWhiteSpace(newValue))
            {
                ItemsSource = null;
            }
            else
            {
                ItemsSource = Guides
                    .Where(guide => guide.Keyword.ToLower().Contains(newValue.ToLower()))
                    .ToList();
            }
        }

        protected override async void OnItemSelected(object item)
        {
            base.OnItemSelected(item);

            // This is necessary to remove uneven animation
            await Task.Delay(1000);

            // Same flow as SearchHandlerStay: open the map link, then log the name.
            var coordinates = ((Guide)item).Location;


            _ = Launcher.OpenAsync(coordinates);


            var todo = ((Guide)item).Name;
            Analytics.TrackEvent(Resources.appcenter.staycs + todo);
        }

        private string GetNavigationTarget()
        {
            return ((AppShell)Shell.Current).Routes.FirstOrDefault(route => route.Value.Equals(SelectedItemNavigationTarget)).Key;
        }
    }

}
