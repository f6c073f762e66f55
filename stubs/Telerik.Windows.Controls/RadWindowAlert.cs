// Stand-in for Telerik UI for Silverlight/WPF (plain stand-in): RadWindow.Alert, the predefined message dialog
// (used by the operator client, 007): the content and an OK button.
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public partial class RadWindow
    {
        public static void Alert(object content)
        {
            var window = new RadWindow { Header = "Alert" };
            var ok = new Button { Content = "OK", IsDefault = true, IsCancel = true, MinWidth = 75, Margin = new Thickness(4), HorizontalAlignment = HorizontalAlignment.Right };
            ok.Click += (s, e) => { window.DialogResult = true; window.Close(); };
            var panel = new StackPanel { Margin = new Thickness(8) };
            panel.Children.Add(new ContentPresenter { Content = content });
            panel.Children.Add(ok);
            window.Content = panel;
            window.ShowDialog();
        }
    }
}
