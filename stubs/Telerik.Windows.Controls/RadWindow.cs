// Stand-in for Telerik UI for WPF (plain stand-in): RadWindow, WindowClosedEventArgs, RadTabControl,
// ChildrenOfType and the Telerik XAML namespace. Classes are partial so other stand-in files can add members.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]
[assembly: XmlnsPrefix("http://schemas.telerik.com/2008/xaml/presentation", "telerik")]

namespace Telerik.Windows.Controls
{
    public partial class WindowClosedEventArgs : EventArgs
    {
        public bool? DialogResult { get; set; }
        public string PromptResult { get; set; }
    }

    /// <summary>A window made of a headered content control; shown in a WPF Window.</summary>
    public partial class RadWindow : HeaderedContentControl
    {
        private Window _host;

        public event EventHandler<WindowClosedEventArgs> Closed;

        public bool? DialogResult { get; set; }

        public WindowState WindowState
        {
            get { return _host != null ? _host.WindowState : WindowState.Normal; }
            // Before Show or after closing, a set value is dropped and Normal is read back.
            // Telerik's RadWindow keeps the state as a property and applies it when shown.
            set
            {
                if (_host != null)
                {
                    _host.WindowState = value;
                }
            }
        }

        public void Show()
        {
            CreateHost().Show();
        }

        public void ShowDialog()
        {
            CreateHost().ShowDialog();
        }

        public void Activate()
        {
            if (_host != null)
            {
                _host.Activate();
            }
        }

        public void Close()
        {
            if (_host != null)
            {
                _host.Close();
            }
        }

        private Window CreateHost()
        {
            if (_host == null)
            {
                _host = new Window { Content = this, Title = Header == null ? string.Empty : Header.ToString(), SizeToContent = SizeToContent.WidthAndHeight };
                _host.Closed += (s, e) =>
                {
                    _host.Content = null;
                    _host = null;
                    OnClosed(new WindowClosedEventArgs { DialogResult = DialogResult });
                };
            }
            return _host;
        }

        protected virtual void OnClosed(WindowClosedEventArgs args)
        {
            var handler = Closed;
            if (handler != null)
            {
                handler(this, args);
            }
        }
    }

    public partial class RadTabControl : TabControl
    {
    }

    public static partial class ChildrenOfTypeExtensions
    {
        /// <summary>All descendants of the element in the visual tree that are of type T.</summary>
        public static IEnumerable<T> ChildrenOfType<T>(this DependencyObject element) where T : DependencyObject
        {
            if (element == null)
            {
                yield break;
            }
            int count = VisualTreeHelper.GetChildrenCount(element);
            for (int i = 0; i < count; i++)
            {
                var child = VisualTreeHelper.GetChild(element, i);
                var typed = child as T;
                if (typed != null)
                {
                    yield return typed;
                }
                foreach (var descendant in child.ChildrenOfType<T>())
                {
                    yield return descendant;
                }
            }
        }
    }
}

namespace Telerik.Windows.Controls.Navigation
{
    /// <summary>Window helpers of the Telerik Navigation assembly.</summary>
    public static partial class RadWindowInteropHelper
    {
        public static bool GetShowInTaskbar(DependencyObject obj)
        {
            // Always false here, whatever was set, while Telerik's helper reads the window's
            // attached ShowInTaskbar value.
            return false;
        }
    }
}
