/*
 * Code-behind for the push video settings control. When a text box loses focus, it asks the
 * OCPushContent held in DataContext to save its settings. The load and password handlers only read
 * DataContext as OCPushContent.
 */
using System.Windows.Controls;
using System.Windows;

namespace OCAdapter
{
    /// <summary>
    /// Interactivity logic for WPFPushVideoContentControl.xaml
    /// </summary>
    public partial class WPFPushVideoContentControl 
    {

        #region Constructor


        /// <summary>
        /// Default constructor
        /// </summary>
        public WPFPushVideoContentControl()
        {
            InitializeComponent();
        }
        #endregion


        #region Utilities

        private void _passwordChanged(object sender, RoutedEventArgs e)
        {
            var content = DataContext as OCPushContent;
        }

        private void _Loaded(object sender, RoutedEventArgs e)
        {
            var content = DataContext as OCPushContent;
        }


        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // The type test skips the save when DataContext is null or holds another type, so
            // losing focus then has no effect.
            if (this.DataContext is OCPushContent)
            {
                (this.DataContext as OCPushContent).SaveSettings();
            }
        }
        #endregion
    }
}
