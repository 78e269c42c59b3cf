// Stand-in for the Windows Phone runtime's System.Windows namespaces: only the types and members that src/ and its views use.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace System.Windows
{
    public class Application
    {
        public Application() { Current = this; }
        public static Application Current { get; private set; }
        public SilverlightHost Host { get; } = new SilverlightHost();
        public UIElement RootVisual { get; set; }
        public IList ApplicationLifetimeObjects { get; } = new List<object>();
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public static void LoadComponent(object component, Uri resourceLocator) =>
            Xaml.Fill(component, Xaml.Read(component.GetType().Assembly, resourceLocator), component);
    }

    public class SilverlightHost { public Settings Settings { get; } = new Settings(); }
    public class Settings { public bool EnableFrameRateCounter { get; set; } }
    public class ApplicationUnhandledExceptionEventArgs : EventArgs { }

    public struct Point
    {
        public Point(double x, double y) { X = x; Y = y; }
        public double X { get; set; }
        public double Y { get; set; }
    }

    public class DependencyProperty
    {
        internal object DefaultValue;
    }

    public class DependencyObject
    {
        readonly Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();
        public void SetValue(DependencyProperty dp, object value) => values[dp] = value;
        public object GetValue(DependencyProperty dp) => values.TryGetValue(dp, out object value) ? value : dp.DefaultValue;
    }

    public class UIElement : DependencyObject
    {
        public event EventHandler<MouseButtonEventArgs> MouseLeftButtonDown;
        public event EventHandler<MouseButtonEventArgs> MouseLeftButtonUp;
        public event EventHandler<MouseEventArgs> MouseMove;

        internal void Raise(string touch, MouseButtonEventArgs e)
        {
            if (touch == "down") MouseLeftButtonDown?.Invoke(this, e);
            else if (touch == "up") MouseLeftButtonUp?.Invoke(this, e);
            else MouseMove?.Invoke(this, e);
        }
    }

    public class FrameworkElement : UIElement
    {
        public string Name { get; set; }
        public DependencyObject Parent { get; internal set; }
        /// <summary>
        /// Width and Height start at 0 here, not at the runtime's NaN for automatic size, so an
        /// element given no size is never hit by a touch.
        /// </summary>
        public double Width { get; set; }
        public double Height { get; set; }
        public object FindName(string name) => Tree.FirstOrDefault(e => e.Name == name);

        internal virtual IEnumerable<FrameworkElement> Kids => Enumerable.Empty<FrameworkElement>();
        internal IEnumerable<FrameworkElement> Tree => Kids.SelectMany(k => k.Tree).Prepend(this);

        // Top-left corner on the screen: its Canvas.Left/Top offset by its parents'.
        internal Point Origin
        {
            get
            {
                Point parent = Parent is FrameworkElement f ? f.Origin : new Point();
                return new Point(parent.X + (double)GetValue(Canvas.LeftProperty), parent.Y + (double)GetValue(Canvas.TopProperty));
            }
        }

        // The topmost element whose box holds the point: later children lie over earlier ones.
        internal FrameworkElement HitTest(Point p)
        {
            FrameworkElement hit = Kids.Reverse().Select(k => k.HitTest(p)).FirstOrDefault(k => k != null);
            Point o = Origin;
            return hit ?? (p.X >= o.X && p.Y >= o.Y && p.X < o.X + Width && p.Y < o.Y + Height ? this : null);
        }

        // A touch goes to the element under it, then bubbles to each parent.
        internal void Touch(string touch, Point p)
        {
            // Every parent is raised in turn because these event args have no Handled flag; in the
            // runtime, a handler that sets Handled stops the bubbling.
            MouseButtonEventArgs e = new MouseButtonEventArgs(p);
            for (FrameworkElement target = HitTest(p); target != null; target = target.Parent as FrameworkElement)
                target.Raise(touch, e);
        }
    }
}

namespace System.Windows.Controls
{
    public class Canvas : FrameworkElement
    {
        public static readonly DependencyProperty LeftProperty = new DependencyProperty { DefaultValue = 0.0 };
        public static readonly DependencyProperty TopProperty = new DependencyProperty { DefaultValue = 0.0 };
        /// <summary>
        /// Adding to this list does not set the child's Parent, unlike the runtime's Children; here
        /// only the XAML reader sets it.
        /// </summary>
        public List<FrameworkElement> Children { get; } = new List<FrameworkElement>();
        internal override IEnumerable<FrameworkElement> Kids => Children;
    }

    public class ContentControl : FrameworkElement
    {
        FrameworkElement content;
        public FrameworkElement Content
        {
            get => content;
            set { content = value; value.Parent = this; }
        }
        internal override IEnumerable<FrameworkElement> Kids => content == null ? Enumerable.Empty<FrameworkElement>() : new[] { content };
    }

    public class Image : FrameworkElement
    {
        public string Source { get; set; }
    }
}

namespace System.Windows.Input
{
    public class MouseEventArgs : EventArgs
    {
        readonly Point point;
        internal MouseEventArgs(Point point) { this.point = point; }

        public Point GetPosition(UIElement relativeTo)
        {
            Point o = relativeTo is FrameworkElement f ? f.Origin : new Point();
            return new Point(point.X - o.X, point.Y - o.Y);
        }
    }

    public class MouseButtonEventArgs : MouseEventArgs
    {
        internal MouseButtonEventArgs(Point point) : base(point) { }
    }
}

namespace System.Windows.Threading
{
    public class DispatcherTimer
    {
        static readonly List<DispatcherTimer> started = new List<DispatcherTimer>();
        public TimeSpan Interval { get; set; }
        public event EventHandler Tick;
        /// <summary>
        /// Interval is never read: a started timer ticks once per Frame call, where the runtime
        /// ticks it once each Interval of time.
        /// </summary>
        public void Start() => started.Add(this);

        // One frame of the dispatcher: each started timer ticks once.
        internal static void Frame()
        {
            foreach (DispatcherTimer timer in started.ToArray())
                timer.Tick?.Invoke(timer, EventArgs.Empty);
        }
    }
}

namespace System.Windows.Navigation
{
    public class NavigationEventArgs : EventArgs { }
    public class NavigationFailedEventArgs : EventArgs { }
}

namespace System.Windows.Ink { internal class Stroke { } }
namespace System.Windows.Media.Animation { internal class Storyboard { } }
