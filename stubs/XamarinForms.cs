// Stand-in for Xamarin.Forms: only the types and members that Kampot's C#, its XAML and the example use.
// Nothing is drawn: a page is a tree of elements whose texts the example prints, and Shell navigation
// only changes which page is current. XamlLoader.cs builds the trees from the app's XAML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Xml.Linq;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ContentPropertyAttribute : Attribute
    {
        public ContentPropertyAttribute(string name) => Name = name;
        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class QueryPropertyAttribute : Attribute
    {
        public QueryPropertyAttribute(string name, string queryId)
        {
            Name = name;
            QueryId = queryId;
        }

        public string Name { get; }
        public string QueryId { get; }
    }

    public class BindableObject
    {
        readonly List<(PropertyInfo Property, Binding Binding)> bindings = new List<(PropertyInfo, Binding)>();
        internal readonly Dictionary<string, object> Attached = new Dictionary<string, object>();
        object bindingContext;
        bool bindingContextSet;

        public object BindingContext
        {
            get => bindingContext;
            set
            {
                bindingContextSet = true;
                SetBindingContext(value);
            }
        }

        internal void InheritBindingContext(object value)
        {
            if (!bindingContextSet)
                SetBindingContext(value);
        }

        internal void Bind(PropertyInfo property, Binding binding)
        {
            if (binding.Source == null)
                bindings.Add((property, binding));
            binding.Apply(this, property, bindingContext);
        }

        void SetBindingContext(object value)
        {
            bindingContext = value;
            foreach (var (property, binding) in bindings)
                binding.Apply(this, property, value);
            OnBindingContextChanged();
        }

        protected virtual void OnBindingContextChanged() { }
    }

    public sealed class Binding
    {
        public string Path { get; set; }
        public object Source { get; set; }
        public string StringFormat { get; set; }

        internal void Apply(object target, PropertyInfo property, object context)
        {
            var value = Source ?? context;
            foreach (var name in (Path ?? ".").Split('.').Where(name => name.Length > 0))
            {
                if (value == null)
                    break;
                var member = value.GetType().GetProperty(name);
                if (member == null)
                    return; // a binding to a member that isn't there shows nothing
                value = member.GetValue(value);
            }
            if (StringFormat != null)
                value = string.Format(StringFormat, value);
            property.SetValue(target, property.PropertyType == typeof(string) ? value?.ToString() : value);
        }
    }

    public class Element : BindableObject
    {
        readonly List<Element> logicalChildren = new List<Element>();

        public IReadOnlyList<Element> LogicalChildren => logicalChildren;
        public ResourceDictionary Resources { get; } = new ResourceDictionary();

        internal void AddLogicalChild(Element child)
        {
            logicalChildren.Add(child);
            child.InheritBindingContext(BindingContext);
        }

        protected override void OnBindingContextChanged()
        {
            foreach (var child in logicalChildren)
                child.InheritBindingContext(BindingContext);
        }

        // Loads the XAML whose x:Class is this object's class.
        protected void InitializeComponent() => XamlLoader.Load(this);
    }

    public class ResourceDictionary : Dictionary<string, object> { }

    public class Style
    {
        /// <summary>
        /// TargetType is a string in this stub; in Xamarin.Forms it is a Type, and a Style also
        /// holds its Setters.
        /// </summary>
        public string TargetType { get; set; }
    }

    public class DataTemplate
    {
        readonly Type type;
        readonly XElement xaml;

        public DataTemplate(Type type) => this.type = type;
        internal DataTemplate(XElement xaml) => this.xaml = xaml;

        public object CreateContent() => type != null ? Activator.CreateInstance(type) : XamlLoader.Create(xaml);
    }

    public class Application : Element
    {
        public Application() => Current = this;

        public static Application Current { get; private set; }
        public Page MainPage { get; set; }
    }

    public class Page : Element
    {
        public string Title { get; set; }
    }

    [ContentProperty(nameof(Content))]
    public class ContentPage : Page
    {
        public View Content { get; set; }
    }

    public class View : Element { }

    [ContentProperty(nameof(Content))]
    public class ContentView : View
    {
        public View Content { get; set; }
    }

    [ContentProperty(nameof(Content))]
    public class ScrollView : View
    {
        public View Content { get; set; }
    }

    [ContentProperty(nameof(Children))]
    public class Layout : View
    {
        public IList<View> Children { get; } = new List<View>();
    }

    public class StackLayout : Layout { }

    public class Grid : Layout { }

    public class Label : View
    {
        public string Text { get; set; }
    }

    public class Image : View
    {
        /// <summary>
        /// Source is a plain string here; Xamarin.Forms uses an ImageSource, which a string
        /// converts to.
        /// </summary>
        public string Source { get; set; }
    }

    public class ImageButton : View
    {
        public string Source { get; set; }
        public event EventHandler Clicked;

        public void SendClicked() => Clicked?.Invoke(this, EventArgs.Empty);
    }

    public class CollectionView : View
    {
        object selectedItem;

        public IEnumerable ItemsSource { get; set; }
        public DataTemplate ItemTemplate { get; set; }
        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        public object SelectedItem
        {
            get => selectedItem;
            set
            {
                if (Equals(selectedItem, value))
                    return;
                selectedItem = value;
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(value));
            }
        }
    }

    public class SelectionChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Clearing the selection gives a list holding one null here, where Xamarin.Forms gives an
        /// empty list; this stub also has no PreviousSelection.
        /// </summary>
        public SelectionChangedEventArgs(object current) => CurrentSelection = new[] { current };
        public IReadOnlyList<object> CurrentSelection { get; }
    }

    public interface ISearchHandlerController
    {
        void ItemSelected(object item);
    }

    public class SearchHandler : BindableObject, ISearchHandlerController
    {
        string query;

        public IEnumerable ItemsSource { get; set; }
        public DataTemplate ItemTemplate { get; set; }

        public string Query
        {
            get => query;
            // OnQueryChanged runs on every set in this stub, even with the same text;
            // Xamarin.Forms calls it only when the query changes.
            set
            {
                var old = query;
                query = value;
                OnQueryChanged(old, value);
            }
        }

        protected virtual void OnQueryChanged(string oldValue, string newValue) { }
        protected virtual void OnItemSelected(object item) { }

        void ISearchHandlerController.ItemSelected(object item) => OnItemSelected(item);
    }

    public class BackButtonBehavior : BindableObject { }

    public class MenuItem : Element
    {
        public string Text { get; set; }
        public ICommand Command { get; set; }
        public object CommandParameter { get; set; }
    }

    public sealed class Command<T> : ICommand
    {
        readonly Action<T> execute;

        public Command(Action<T> execute) => this.execute = execute;

        /// <summary>
        /// Handlers are dropped and there is no ChangeCanExecute here, so no subscriber ever hears
        /// of a change, unlike Xamarin.Forms' Command.
        /// </summary>
        public event EventHandler CanExecuteChanged { add { } remove { } }
        public bool CanExecute(object parameter) => true;
        public void Execute(object parameter) => execute((T)parameter);
    }

    public static class Routing
    {
        internal static readonly Dictionary<string, Type> Routes = new Dictionary<string, Type>();

        public static void RegisterRoute(string route, Type type) => Routes[route] = type;
    }

    public class BaseShellItem : Element
    {
        public string Title { get; set; }
        public string Route { get; set; }
    }

    [ContentProperty(nameof(Items))]
    public class FlyoutItem : BaseShellItem
    {
        public IList<ShellContent> Items { get; } = new List<ShellContent>();
    }

    public class ShellContent : BaseShellItem
    {
        Page page;

        public DataTemplate ContentTemplate { get; set; }
        internal Page Page => page ??= (Page)ContentTemplate.CreateContent();
    }

    [ContentProperty(nameof(Items))]
    public class Shell : Page
    {
        Page currentPage;

        public static Shell Current => Application.Current?.MainPage as Shell;

        public IList<Element> Items { get; } = new List<Element>();
        public object FlyoutHeader { get; set; }
        public object FlyoutFooter { get; set; }
        public Page CurrentPage => currentPage ??= Contents().First().Page;

        IEnumerable<ShellContent> Contents() => Items.SelectMany(item => item is FlyoutItem flyout ? (IEnumerable<Element>)flyout.Items : new[] { item }).OfType<ShellContent>();

        // "//route" shows the flyout item with that Route; any other route is registered with Routing, with an optional ?key=value query.
        public Task GoToAsync(string route)
        {
            if (route.StartsWith("//"))
            {
                currentPage = Contents().FirstOrDefault(content => content.Route == route.Substring(2))?.Page
                    ?? throw new ArgumentException($"No flyout item has the route {route}");
                return Task.CompletedTask;
            }
            var parts = route.Split(new[] { '?' }, 2);
            if (!Routing.Routes.TryGetValue(parts[0], out var type))
                throw new ArgumentException($"No route {parts[0]} is registered");
            var page = (Page)Activator.CreateInstance(type);
            var query = parts.Length < 2 ? new string[0][] : parts[1].Split('&').Select(pair => pair.Split(new[] { '=' }, 2)).ToArray();
            foreach (var property in type.GetCustomAttributes<QueryPropertyAttribute>())
                foreach (var pair in query.Where(pair => pair[0] == property.QueryId))
                    type.GetProperty(property.Name).SetValue(page, pair.Length > 1 ? pair[1] : "");
            currentPage = page;
            return Task.CompletedTask;
        }

        public static SearchHandler GetSearchHandler(BindableObject obj) => obj.Attached.TryGetValue("SearchHandler", out var handler) ? (SearchHandler)handler : null;
        public static void SetSearchHandler(BindableObject obj, SearchHandler handler) => obj.Attached["SearchHandler"] = handler;
        /// <summary>
        /// The behavior is only stored in this stub; Xamarin.Forms' Shell uses it to set up the
        /// page's back button.
        /// </summary>
        public static void SetBackButtonBehavior(BindableObject obj, BackButtonBehavior behavior) => obj.Attached["BackButtonBehavior"] = behavior;
    }
}

namespace Xamarin.Forms.Xaml
{
    public enum XamlCompilationOptions { Skip = 1, Compile = 2 }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class XamlCompilationAttribute : Attribute
    {
        /// <summary>
        /// The option is dropped here; the real attribute keeps it, and the build reads it to
        /// decide whether the XAML is compiled.
        /// </summary>
        public XamlCompilationAttribute(XamlCompilationOptions options) { }
    }
}
