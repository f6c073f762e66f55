// Stand-in for Silverlight's hook-up of the event handlers named in XAML that Application.LoadComponent loads into
// an existing object (used by the operator client's hand-written controls, 007's AccessLevelsTree.cs): Silverlight
// joins each named handler to the method of that name on the loaded component; WPF joins handlers only through
// code generated from x:Class. Plain stand-in: XAML without x:Class sets LoadComponentEvents.Handlers on an element
// ("Event=Method;..."); once the element is loaded, each event is joined to the method of that name on the nearest
// element above it (or itself) that declares it.
using System.Reflection;

namespace System.Windows
{
    public static class LoadComponentEvents
    {
        public static readonly DependencyProperty HandlersProperty =
            DependencyProperty.RegisterAttached("Handlers", typeof(string), typeof(LoadComponentEvents), new PropertyMetadata(null, OnHandlersChanged));

        private static readonly DependencyProperty JoinedProperty =
            DependencyProperty.RegisterAttached("Joined", typeof(bool), typeof(LoadComponentEvents), new PropertyMetadata(false));

        public static string GetHandlers(DependencyObject element)
        {
            return (string)element.GetValue(HandlersProperty);
        }

        public static void SetHandlers(DependencyObject element, string value)
        {
            element.SetValue(HandlersProperty, value);
        }

        private static void OnHandlersChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = d as FrameworkElement;
            if (element != null)
                element.Loaded += (s, args) => Join(element);
        }

        private static void Join(FrameworkElement element)
        {
            if ((bool)element.GetValue(JoinedProperty))
                return;
            element.SetValue(JoinedProperty, true);

            foreach (var pair in GetHandlers(element).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = pair.Split('=');
                var eventInfo = element.GetType().GetEvent(parts[0].Trim());
                var methodName = parts[1].Trim();
                for (DependencyObject owner = element; owner != null; owner = LogicalTreeHelper.GetParent(owner) ?? (owner is Media.Visual ? Media.VisualTreeHelper.GetParent(owner) : null))
                {
                    var method = owner.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                    if (method == null)
                        continue;
                    eventInfo.AddEventHandler(element, Delegate.CreateDelegate(eventInfo.EventHandlerType, owner, method));
                    break;
                }
            }
        }
    }
}
