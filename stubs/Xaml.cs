// Stand-in for the Windows Phone runtime's XAML reader: builds the element tree of a view embedded in the app.
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using System.Xml.Linq;

namespace System.Windows
{
    internal static class Xaml
    {
        internal static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";

        // The view at that uri, or null where the assembly holds none.
        internal static XElement Read(Assembly assembly, Uri uri)
        {
            using Stream stream = assembly.GetManifestResourceStream(uri.OriginalString.TrimStart('/'));
            return stream == null ? null : XElement.Load(stream);
        }

        internal static void Fill(object target, XElement element, object component)
        {
            foreach (XAttribute a in element.Attributes().Where(a => !a.IsNamespaceDeclaration))
            {
                string name = a.Name.LocalName;
                if (a.Name.Namespace == X)
                {
                    if (name == "Name") ((FrameworkElement)target).Name = a.Value;
                }
                else if (name.Contains('.'))
                {
                    // An attached property, as Canvas.Left.
                    string[] parts = name.Split('.');
                    // An attached property's value is always parsed as a double here, while the
                    // runtime's XAML parser converts it to the property's own type.
                    FieldInfo field = Type(element.Name.Namespace, parts[0]).GetField(parts[1] + "Property");
                    ((DependencyObject)target).SetValue((DependencyProperty)field.GetValue(null), double.Parse(a.Value, CultureInfo.InvariantCulture));
                }
                else if (target.GetType().GetEvent(name) is EventInfo e)
                {
                    MethodInfo handler = component.GetType().GetMethod(a.Value, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    e.AddEventHandler(target, handler.CreateDelegate(e.EventHandlerType, component));
                }
                else
                {
                    // An attribute naming no property, or a handler name with no method, ends in a
                    // NullReferenceException here rather than the runtime's XamlParseException.
                    PropertyInfo property = target.GetType().GetProperty(name);
                    property.SetValue(target, Convert.ChangeType(a.Value, property.PropertyType, CultureInfo.InvariantCulture));
                }
            }
            foreach (XElement child in element.Elements())
            {
                string[] parts = child.Name.LocalName.Split('.');
                if (parts.Length == 2)
                {
                    // A property element, as Application.ApplicationLifetimeObjects.
                    IList items = (IList)target.GetType().GetProperty(parts[1]).GetValue(target);
                    foreach (XElement item in child.Elements()) items.Add(Create(item, component));
                }
                else if (target is Canvas canvas)
                {
                    FrameworkElement item = (FrameworkElement)Create(child, component);
                    canvas.Children.Add(item);
                    item.Parent = canvas;
                }
                else ((ContentControl)target).Content = (FrameworkElement)Create(child, component);
            }
        }

        static object Create(XElement element, object component)
        {
            object created = Activator.CreateInstance(Type(element.Name.Namespace, element.Name.LocalName));
            Fill(created, element, component);
            return created;
        }

        // The presentation namespace maps to System.Windows.Controls, a clr-namespace to that namespace.
        static Type Type(XNamespace xmlns, string name)
        {
            string ns = xmlns.NamespaceName.StartsWith("clr-namespace:") ? xmlns.NamespaceName.Substring(14).Split(';')[0] : "System.Windows.Controls";
            return typeof(Xaml).Assembly.GetType(ns + "." + name);
        }
    }
}
