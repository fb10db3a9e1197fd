// The phone's part, and no more: creates App as a phone's Xamarin.Forms platform does, prints what the
// screen would show as text, and turns the commands read from standard input into touches.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Kampot;
using Xamarin.Forms;

// Start prints the flyout and the first page before any input is read; after that, each line of
// standard input is one command, until the input ends.
var phone = new Phone();
phone.Start();
for (string line; (line = Console.ReadLine()) != null;)
    phone.Run(line);

public class Phone
{
    readonly MainLoop loop = new MainLoop();

    /// <summary>
    /// This is read afresh on each use, so after a go or a navigating tap it gives the page now
    /// shown.
    /// </summary>
    static Page Page => Shell.Current.CurrentPage;

    public void Start() => loop.Run(() =>
    {
        // App's constructor sets MainPage to an AppShell, and Shell.Current is read only after
        // that.
        new App();
        var shell = Shell.Current;
        Console.WriteLine(Texts((Element)shell.FlyoutHeader));
        foreach (var item in shell.Items)
        {
            if (item is FlyoutItem group)
                foreach (var content in group.Items)
                    Console.WriteLine($"{content.Title} //{content.Route} (under {group.Title})");
            else if (item is ShellContent content)
                Console.WriteLine($"{content.Title} //{content.Route}");
            else if (item is MenuItem menu)
                Console.WriteLine(menu.Text);
        }
        Console.WriteLine(Texts((Element)shell.FlyoutFooter));
        PrintPage();
    });

    // One command of ../shared/JOBS.md: go ROUTE, tap N, search [TEXT], pick N or info.
    public void Run(string line)
    {
        // The line splits into at most two parts, so the argument keeps its spaces: "search old
        // market" gives command search and argument "old market", and a bare "info" gives "".
        var words = line.Trim().Split(new[] { ' ' }, 2);
        var argument = words.Length > 1 ? words[1] : "";
        // The handler is taken from the page shown before the command runs, and that is the page
        // search and pick act on.
        var search = Shell.GetSearchHandler(Page);
        try
        {
            loop.Run(() =>
            {
                switch (words[0])
                {
                    case "go":
                        // The navigation is not awaited: continuations that resume through the
                        // loop's context run before loop.Run returns.
                        Shell.Current.GoToAsync(argument);
                        break;
                    case "tap":
                        // N counts list items on a page with a CollectionView, and ImageButtons in
                        // Views order otherwise, which matches PrintPage's numbering. A non-number
                        // or out-of-range N throws and is reported as an error.
                        var list = Views(Page).OfType<CollectionView>().FirstOrDefault();
                        if (list != null)
                            list.SelectedItem = list.ItemsSource.Cast<object>().ElementAt(int.Parse(argument));
                        else
                            Views(Page).OfType<ImageButton>().ElementAt(int.Parse(argument)).SendClicked();
                        break;
                    case "search":
                        search.Query = argument;
                        break;
                    case "pick":
                        ((ISearchHandlerController)search).ItemSelected(search.ItemsSource.Cast<object>().ElementAt(int.Parse(argument)));
                        break;
                    case "info":
                        var info = Shell.Current.Items.OfType<MenuItem>().First();
                        info.Command.Execute(info.CommandParameter);
                        break;
                    default:
                        throw new ArgumentException($"unknown command {words[0]}");
                }
            });
            // This is reached only when the command succeeded. Any exception, including the
            // unknown-command one, skips the page and prints "error:" with its message.
            PrintPage();
            if (words[0] == "search")
            {
                Console.WriteLine("search results:");
                PrintItems(search.ItemsSource, search.ItemTemplate);
            }
        }
        catch (Exception e)
        {
            Console.WriteLine($"error: {e.Message}");
        }
    }

    static void PrintPage()
    {
        Console.WriteLine($"== {Page.Title}");
        // A page holding a CollectionView is shown as its items alone, and its other views are not
        // printed.
        var list = Views(Page).OfType<CollectionView>().FirstOrDefault();
        if (list != null)
        {
            PrintItems(list.ItemsSource, list.ItemTemplate);
            return;
        }
        // Only ImageButtons are counted, so button 0 is the first ImageButton in Views order, the
        // one "tap 0" clicks.
        var button = 0;
        foreach (var view in Views(Page))
        {
            if (view is Label label && !string.IsNullOrEmpty(label.Text))
                Console.WriteLine(label.Text);
            else if (view is Image image)
                Console.WriteLine($"image {image.Source}");
            else if (view is ImageButton imageButton)
                Console.WriteLine($"{button++}. button {imageButton.Source}");
        }
    }

    // Each item drawn through the template: the texts of its labels.
    static void PrintItems(IEnumerable items, DataTemplate template)
    {
        var index = 0;
        // A null ItemsSource prints nothing.
        foreach (var item in items ?? new object[0])
        {
            // Each item gets a fresh view, and its BindingContext lets the bound labels take that
            // item's values.
            var view = (Element)template.CreateContent();
            view.BindingContext = item;
            Console.WriteLine($"{index++}. {Texts(view)}");
        }
    }

    static string Texts(Element view) =>
        string.Join(" | ", Views(view).OfType<Label>().Select(label => label.Text).Where(text => !string.IsNullOrEmpty(text)));

    /// <summary>
    /// The walk is depth-first, each parent before its children, and it excludes the element
    /// itself.
    /// </summary>
    static IEnumerable<Element> Views(Element element) =>
        element.LogicalChildren.SelectMany(child => new[] { child }.Concat(Views(child)));

    // The phone's main thread: runs an action, then the work it posted (awaits that resume on this thread),
    // until every async void handler that it started has finished.
    class MainLoop : SynchronizationContext
    {
        readonly BlockingCollection<(SendOrPostCallback Callback, object State)> posted = new BlockingCollection<(SendOrPostCallback, object)>();
        /// <summary>
        /// This counts the async void methods started under this context and not yet finished; the
        /// runtime calls OperationStarted and OperationCompleted for them.
        /// </summary>
        int running;

        public override void Post(SendOrPostCallback callback, object state) => posted.Add((callback, state));
        public override void OperationStarted() => Interlocked.Increment(ref running);
        public override void OperationCompleted() => Interlocked.Decrement(ref running);

        public void Run(Action action)
        {
            var previous = Current;
            SetSynchronizationContext(this);
            try
            {
                action();
                // The loop keeps going while handlers are unfinished, even with an empty queue:
                // Take then blocks until one of them posts its next step.
                while (Volatile.Read(ref running) > 0 || posted.Count > 0)
                {
                    var (callback, state) = posted.Take();
                    callback(state);
                }
            }
            finally
            {
                SetSynchronizationContext(previous);
            }
        }
    }
}
