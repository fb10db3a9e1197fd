/*
 * Runs the app's jobs end to end: each test captures console output, starts a fresh Phone, feeds
 * it text commands such as tap, search, pick, go and info, and matches the printed transcript. The
 * play, open and event lines and the numbered page listings are compared as exact text, so a
 * change to any printed format breaks these tests. Results cuts the transcript at the last "search
 * results:" header and keeps the labels of the numbered lines after it.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Kampot.Views;
using Xamarin.Forms;
using Xunit;

// The app holds static state (Application.Current, the routes, the audio player).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Kampot.Tests
{
    // The jobs of ../shared/JOBS.md, run as the example runs them: Phone creates App and turns commands into touches.
    public class JobTests
    {
        /// <summary>
        /// Console.SetOut swaps the process-wide writer and is not restored, so everything printed
        /// from Start through the last command lands here; a new Phone per call means each Run
        /// begins again on the start page.
        /// </summary>
        static string Run(params string[] commands)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            var phone = new Phone();
            phone.Start();
            foreach (var command in commands)
                phone.Run(command);
            return output.ToString();
        }

        // The labels of the last search's results.
        static string[] Results(string output) =>
            output.Substring(output.LastIndexOf("search results:")).Split('\n').Skip(1)
                .TakeWhile(line => line.Length > 0 && char.IsDigit(line[0]))
                .Select(line => line.Substring(line.IndexOf(". ") + 2))
                .ToArray();

        [Fact]
        public void Start_ShowsFlyoutAndLanguagePage()
        {
            var output = Run();

            // The date line is formatted from DateTime.Now with the current culture, so the
            // expected text follows the clock and the month names of CultureInfo.CurrentCulture.
            Assert.StartsWith(string.Join("\n",
                "Kampot",
                "Language //language (under Guides)",
                "To do //todo (under Guides)",
                "Stay //stay (under Guides)",
                "Help //help",
                "Info",
                "Kingdom of Wonder | " + DateTime.Now.ToString("MMMM dd, yyyy"),
                "== Language",
                "0. Hello | Social"), output);
            // EndsWith pins the last phrase, so adding or removing a phrase changes this index.
            Assert.EndsWith("47. Hospital | Help\n", output);
        }

        [Fact]
        public void Language_TapPlaysPhraseInKhmer()
        {
            var output = Run("tap 0");

            // The recording plays before the event is logged; the order is part of the check.
            Assert.Contains("play audio/km_hello.mp3\nevent language_hello\n", output);
        }

        [Fact]
        public void Language_OnKhmerPhoneTapPlaysEnglish()
        {
            var culture = CultureInfo.CurrentCulture;
            // The culture is restored in finally even if the assertion fails, since other tests,
            // such as the date check above, read it.
            CultureInfo.CurrentCulture = new CultureInfo("km-KH");
            try
            {
                Assert.Contains("play audio/en_water.mp3\n", Run("tap 13"));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void Language_SearchOpensPhrasePageWhoseButtonsPlayEachLanguage()
        {
            var output = Run("search food");
            Assert.Equal(new[] { "Water", "Delicious", "Pepper", "Rice", "Rice, not cooked", "Fish", "Vegetables", "Bread", "Pineapple", "Mango", "Banana" }, Results(output));

            // A second Run builds a new app; pick 0 opens Water's detail page, and taps 0 to 2 hit
            // its three flag buttons.
            output = Run("search food", "pick 0", "tap 0", "tap 1", "tap 2");

            // Shell.Current follows the latest Application.Current, so this is the second Run's
            // app.
            Assert.IsType<LanguageDetailPage>(Shell.Current.CurrentPage);
            Assert.Contains("0. button km.png\n1. button us.png\n2. button zh.png\n", output);
            Assert.Contains("play audio/km_water.mp3\n", output);
            Assert.Contains("play audio/en_water.mp3\n", output);
            Assert.Contains("play audio/zh_water.mp3\n", output);

            // A name escaped in the query plays the same recording.
            Assert.Contains("play audio/km_thank_you.mp3\n", Run("go languagedetails?name=thank%5Fyou", "tap 0"));
        }

        [Fact]
        public void ToDo_TapOpensMap()
        {
            var output = Run("go //todo", "tap 2");

            Assert.Contains("== To do\n0. Market\n", output);
            Assert.Contains("14. Tada Roung Chan Waterfall\nopen https://goo.gl/maps/5nXe7hTtNQKbcxyx8\nevent stay_Night Market\n", output);
        }

        [Fact]
        public void ToDo_SearchFindsPlacesOnFootAndOpensMap()
        {
            var output = Run("go //todo", "search walk", "pick 1");

            // None of these names holds "walk", so the match comes from another field; pick 1
            // opens the second result.
            Assert.Equal(new[] { "Market", "Durian Roundabout", "Night Market", "Beautiful Bays Statue" }, Results(output));
            Assert.Contains("open https://goo.gl/maps/noyRAgGuAomyQgiD8\nevent stay_Durian Roundabout\n", output);
        }

        [Fact]
        public void Stay_TapOpensMap()
        {
            var output = Run("go //stay", "tap 1");

            Assert.Contains("== Stay\n0. Atarah Eco-Resort\n", output);
            Assert.Contains("25. Amber Kampot\nopen https://goo.gl/maps/to3p6aC3wTs9ay7G7\nevent stay_The Billabong Guesthouse\n", output);
        }

        [Fact]
        public void Stay_SearchFindsNamesInAnyCaseAndOpensMap()
        {
            var output = Run("go //stay", "search KAMPOT", "pick 0");

            Assert.Equal(new[] { "Kampot Cabana", "Kampot River Bungalows", "Good Morning Kampot", "Stay in Kampot", "Kool Kampot Guesthouse", "Boutique Kampot Hotel", "Amber Kampot" }, Results(output));
            Assert.Contains("open https://goo.gl/maps/WcUv5jFYWttLCtfm7\nevent stay_Kampot Cabana\n", output);
        }

        [Fact]
        public void Search_OfBlanksGivesNoResults()
        {
            // The transcript must still hold a "search results:" header, as Results throws when
            // none is printed; it just lists no numbered lines.
            Assert.Empty(Results(Run("go //stay", "search    ")));
        }

        [Fact]
        public void DetailRoutes_ShowThePlace()
        {
            // A detail route opens straight from the start page, with the name's space left raw in
            // the query.
            var output = Run("go staydetails?name=Kampot Cabana");
            Assert.EndsWith("== Stay\nKampot Cabana\nhttps://goo.gl/maps/WcUv5jFYWttLCtfm7\nimage https://lh5.googleusercontent.com/p/AF1QipPomF33OsfudJH6_H4jXMwAUHE6rqom6pWSqxhY=w408-h272-k-no\n", output);

            output = Run("go tododetails?name=Salt Fields");
            // The To do detail prints no link line, unlike the Stay detail above.
            Assert.EndsWith("== To do\nSalt Fields\nimage https://lh5.googleusercontent.com/p/AF1QipMDg0zpbGj7cDST9DFsNmZr8knkdJdTKYgKfdFK=w408-h272-k-no\n", output);
        }

        [Fact]
        public void DetailRoute_OfUnknownPlaceShowsNothing()
        {
            // An unknown name leaves every field empty: no name or link line prints, and the image
            // line has nothing after it.
            Assert.EndsWith("== Stay\nimage \n", Run("go staydetails?name=Nowhere"));
        }

        [Fact]
        public void Help_ShowsHelpPage()
        {
            Assert.Contains("== Help\nOpen the menu to choose a guide.\n", Run("go //help"));
        }

        [Fact]
        public void Info_OpensInfoPage()
        {
            Assert.Contains("open https://en.wikipedia.org/wiki/Kampot_(city)\n", Run("info"));
        }
    }
}
