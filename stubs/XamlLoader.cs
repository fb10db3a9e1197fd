// Part of the Xamarin.Forms stand-in: builds the objects that the app's embedded XAML describes,
// as InitializeComponent does on a phone. It reads what Kampot's XAML uses and no more; attributes
// that only a renderer reads (colours, fonts, sizes, layout options, icons) are left uninterpreted,
// and so are a Setter's contents.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Xamarin.Forms
{
    static class XamlLoader
    {
        const string X = "http://schemas.microsoft.com/winfx/2009/xaml";
        const string Forms = "http://xamarin.com/schemas/2014/forms";
        static readonly Dictionary<Assembly, Dictionary<string, XElement>> xamlByClass = new Dictionary<Assembly, Dictionary<string, XElement>>();
        static readonly object Unset = new object();

        class Scope
        {
            public object Root;
            public readonly Dictionary<string, object> Names = new Dictionary<string, object>();
            public readonly List<object> Ancestors = new List<object>();
        }

        internal static void Load(object root)
        {
            var type = root.GetType();
            if (!xamlByClass.TryGetValue(type.Assembly, out var byClass))
                xamlByClass[type.Assembly] = byClass = type.Assembly.GetManifestResourceNames()
                    .Where(name => name.EndsWith(".xaml"))
                    .Select(name => XElement.Load(type.Assembly.GetManifestResourceStream(name)))
                    .ToDictionary(xaml => (string)xaml.Attribute(XName.Get("Class", X)));
            if (!byClass.TryGetValue(type.FullName, out var element))
                throw new InvalidOperationException($"No XAML has x:Class=\"{type.FullName}\"");
            Fill(root, element, new Scope { Root = root });
        }

        internal static object Create(XElement element) => Create(element, new Scope());

        static object Create(XElement element, Scope scope)
        {
            if (element.Name == XName.Get(nameof(DataTemplate), Forms))
                return new DataTemplate(element.Elements().Single());
            var obj = Activator.CreateInstance(ResolveType(element.Name.NamespaceName, element.Name.LocalName));
            Fill(obj, element, scope);
            return obj;
        }

        static void Fill(object obj, XElement element, Scope scope)
        {
            var name = (string)element.Attribute(XName.Get("Name", X));
            if (name != null)
                scope.Names[name] = obj;
            scope.Ancestors.Add(obj);
            foreach (var attribute in element.Attributes().Where(a => !a.IsNamespaceDeclaration && a.Name.Namespace != X))
                SetMember(obj, attribute.Name.LocalName, attribute.Value, element, scope);
            var content = obj.GetType().GetCustomAttribute<ContentPropertyAttribute>()?.Name;
            foreach (var child in element.Elements())
            {
                var dot = child.Name.LocalName.IndexOf('.');
                if (dot > 0)
                    SetPropertyElement(obj, child, child.Name.LocalName.Substring(0, dot), child.Name.LocalName.Substring(dot + 1), scope);
                else if (content != null)
                    Place(obj, obj.GetType().GetProperty(content), Create(child, scope), child);
            }
            scope.Ancestors.RemoveAt(scope.Ancestors.Count - 1);
        }

        static void SetMember(object obj, string member, string text, XElement element, Scope scope)
        {
            var handler = obj.GetType().GetEvent(member);
            if (handler != null)
            {
                handler.AddEventHandler(obj, Delegate.CreateDelegate(handler.EventHandlerType, scope.Root, text));
                return;
            }
            var value = Evaluate(text, element, scope);
            var property = obj.GetType().GetProperty(member);
            // An attribute that names no property is skipped here, whereas Xamarin.Forms fails
            // with a XamlParseException.
            if (property == null || value == Unset)
                return;
            if (value is Binding binding)
                ((BindableObject)obj).Bind(property, binding);
            else
                property.SetValue(obj, value);
        }

        // <Owner.Member>: a property of the element, or an attached one such as Shell.SearchHandler.
        static void SetPropertyElement(object obj, XElement xml, string owner, string member, Scope scope)
        {
            var property = obj.GetType().GetProperty(member);
            foreach (var child in xml.Elements())
            {
                var value = Create(child, scope);
                if (property != null)
                    Place(obj, property, value, child);
                else
                    ResolveType(xml.Name.NamespaceName, owner).GetMethod("Set" + member)?.Invoke(null, new[] { obj, value });
            }
        }

        static void Place(object obj, PropertyInfo property, object value, XElement xml)
        {
            var current = property.GetValue(obj);
            if (current is ResourceDictionary resources)
            {
                resources.Add((string)xml.Attribute(XName.Get("Key", X)) ?? ((Style)value).TargetType, value);
                return;
            }
            if (current is IList list && !property.PropertyType.IsInstanceOfType(value))
                list.Add(value);
            else
                property.SetValue(obj, value);
            if (obj is Element parent && value is Element child)
                parent.AddLogicalChild(child);
        }

        // A markup extension ({x:Static}, {Binding}, ...) or the text itself.
        static object Evaluate(string text, XElement element, Scope scope)
        {
            if (!text.StartsWith("{"))
                return text;
            var body = text.Substring(1, text.Length - 2).Trim();
            var space = body.IndexOf(' ');
            var kind = space < 0 ? body : body.Substring(0, space);
            var named = new Dictionary<string, string>();
            string positional = null;
            foreach (var part in SplitArguments(space < 0 ? "" : body.Substring(space + 1)))
            {
                var equals = part.IndexOf('=');
                if (equals > 0 && !part.StartsWith("{"))
                    named[part.Substring(0, equals).Trim()] = part.Substring(equals + 1).Trim().Trim('\'');
                else
                    positional = part.Trim();
            }
            switch (kind)
            {
                case "x:Static":
                    var dot = positional.LastIndexOf('.');
                    var type = ResolveType(element, positional.Substring(0, dot));
                    var flags = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
                    var member = positional.Substring(dot + 1);
                    return type.GetProperty(member, flags)?.GetValue(null) ?? type.GetField(member, flags).GetValue(null);
                case "x:Type":
                    return ResolveType(element, positional);
                case "x:Reference":
                    return scope.Names[positional];
                case "DataTemplate":
                    return new DataTemplate(ResolveType(element, positional));
                case "StaticResource":
                    // Xamarin.Forms reports a missing static resource as a XamlParseException;
                    // this stub throws KeyNotFoundException instead.
                    return FindResource(positional, scope) ?? throw new KeyNotFoundException($"No resource has the key {positional}");
                case "DynamicResource":
                    // A missing key leaves the property unset, and a found value is copied in
                    // once, whereas a Xamarin.Forms DynamicResource keeps following later changes
                    // to its key.
                    return FindResource(positional, scope) ?? Unset;
                case "Binding":
                    named.TryGetValue("Source", out var source);
                    named.TryGetValue("Path", out var path);
                    named.TryGetValue("StringFormat", out var format);
                    return new Binding { Path = path ?? positional, Source = source == null ? null : Evaluate(source, element, scope), StringFormat = format };
                default:
                    // Only the extensions above are read; others that Xamarin.Forms accepts, such
                    // as x:Null or OnPlatform, throw here.
                    throw new NotSupportedException($"Markup extension {kind}");
            }
        }

        // Splits at the commas that stand outside braces and quotes.
        static IEnumerable<string> SplitArguments(string text)
        {
            int depth = 0, start = 0;
            var quoted = false;
            for (var i = 0; i < text.Length; i++)
            {
                var c = text[i];
                if (c == '\'')
                    quoted = !quoted;
                else if (!quoted && c == '{')
                    depth++;
                else if (!quoted && c == '}')
                    depth--;
                else if (!quoted && depth == 0 && c == ',')
                {
                    yield return text.Substring(start, i - start);
                    start = i + 1;
                }
            }
            if (text.Trim().Length > 0)
                yield return text.Substring(start);
        }

        // The element's resources up the tree, then the application's.
        static object FindResource(string key, Scope scope)
        {
            foreach (var element in scope.Ancestors.OfType<Element>().Reverse())
                if (element.Resources.TryGetValue(key, out var value))
                    return value;
            return Application.Current != null && Application.Current.Resources.TryGetValue(key, out var found) ? found : null;
        }

        static Type ResolveType(XElement element, string prefixedName)
        {
            var colon = prefixedName.IndexOf(':');
            var ns = colon < 0 ? element.GetDefaultNamespace() : element.GetNamespaceOfPrefix(prefixedName.Substring(0, colon));
            return ResolveType(ns.NamespaceName, prefixedName.Substring(colon + 1));
        }

        static Type ResolveType(string xmlns, string name)
        {
            var fullName = xmlns == Forms ? "Xamarin.Forms." + name
                : xmlns.StartsWith("clr-namespace:") ? xmlns.Substring(14).Split(';')[0] + "." + name
                : null;
            return AppDomain.CurrentDomain.GetAssemblies().Select(assembly => assembly.GetType(fullName ?? name)).FirstOrDefault(type => type != null)
                ?? throw new TypeLoadException($"No type {name} in {xmlns}");
        }
    }
}
