// Stand-in for Hardcodet.NotifyIcon.Wpf (working replacement over WinForms' NotifyIcon): the TaskbarIcon element
// with the members the Companion's App.xaml and App use. It shows an icon in the notification area (IconSource, a
// pack-URI .ico, else the system's application icon) with ToolTipText; a double-click runs DoubleClickCommand, a
// right-click opens ContextMenu with the icon's data context; Dispose removes the icon.
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://www.hardcodet.net/taskbar", "Hardcodet.Wpf.TaskbarNotification")]
[assembly: XmlnsPrefix("http://www.hardcodet.net/taskbar", "tb")]

namespace Hardcodet.Wpf.TaskbarNotification
{
    public class TaskbarIcon : FrameworkElement, IDisposable
    {
        public static readonly DependencyProperty IconSourceProperty =
            DependencyProperty.Register("IconSource", typeof(ImageSource), typeof(TaskbarIcon),
                new PropertyMetadata(null, (d, e) => ((TaskbarIcon)d).notifyIcon.Icon = ToIcon((ImageSource)e.NewValue)));

        public static readonly DependencyProperty ToolTipTextProperty =
            DependencyProperty.Register("ToolTipText", typeof(string), typeof(TaskbarIcon),
                new PropertyMetadata(null, (d, e) => ((TaskbarIcon)d).notifyIcon.Text = (string)e.NewValue));

        public static readonly DependencyProperty DoubleClickCommandProperty =
            DependencyProperty.Register("DoubleClickCommand", typeof(ICommand), typeof(TaskbarIcon));

        private readonly System.Windows.Forms.NotifyIcon notifyIcon;

        public TaskbarIcon()
        {
            notifyIcon = new System.Windows.Forms.NotifyIcon { Icon = ToIcon(null), Visible = true };
            notifyIcon.MouseDoubleClick += (s, e) =>
            {
                var command = DoubleClickCommand;
                if (e.Button == System.Windows.Forms.MouseButtons.Left && command != null && command.CanExecute(null))
                    command.Execute(null);
            };
            notifyIcon.MouseUp += (s, e) =>
            {
                if (e.Button != System.Windows.Forms.MouseButtons.Right || ContextMenu == null)
                    return;
                ContextMenu.DataContext = DataContext;
                ContextMenu.Placement = PlacementMode.MousePoint;
                ContextMenu.IsOpen = true;
                // as Hardcodet does: the menu's window comes to the foreground, so a click elsewhere closes it
                var source = PresentationSource.FromVisual(ContextMenu) as HwndSource;
                if (source != null)
                    SetForegroundWindow(source.Handle);
            };
        }

        public ImageSource IconSource
        {
            get { return (ImageSource)GetValue(IconSourceProperty); }
            set { SetValue(IconSourceProperty, value); }
        }

        public string ToolTipText
        {
            get { return (string)GetValue(ToolTipTextProperty); }
            set { SetValue(ToolTipTextProperty, value); }
        }

        public ICommand DoubleClickCommand
        {
            get { return (ICommand)GetValue(DoubleClickCommandProperty); }
            set { SetValue(DoubleClickCommandProperty, value); }
        }

        public void Dispose()
        {
            notifyIcon.Dispose();
        }

        private static System.Drawing.Icon ToIcon(ImageSource source)
        {
            if (source == null)
                return System.Drawing.SystemIcons.Application;
            return new System.Drawing.Icon(Application.GetResourceStream(new Uri(source.ToString())).Stream);
        }

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
    }
}
