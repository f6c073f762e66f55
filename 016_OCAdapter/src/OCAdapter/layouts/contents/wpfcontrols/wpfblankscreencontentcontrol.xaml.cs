/*
 * Code-behind that only loads the XAML layout. TextBox_LostFocus is empty, so a focus loss has no
 * effect here.
 */
using System.Windows;
using System.Windows.Controls;
namespace OCAdapter
{
    /// <summary>
    /// Interaction logic for WPFBlankScreenContentControl.xaml
    /// </summary>
    public partial class WPFBlankScreenContentControl : UserControl
    {
        public WPFBlankScreenContentControl()
        {
            InitializeComponent();
        }

        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
        }
    }
}
