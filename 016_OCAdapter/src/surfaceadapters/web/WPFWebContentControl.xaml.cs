/*
 * Lets the user type a web address and apply it. Clicking the set button copies the text box into
 * the bound OCWebContent's WPFUrl if the text is short enough, or else shows a message, then
 * raises UrlSet.
 */
using System.Windows.Controls;
using System.Windows;

namespace OCAdapter
{
    /// <summary>
    /// Interactivity logic for WPFWebContentControl.xaml
    /// </summary>
    public partial class WPFWebContentControl
    {
        public delegate void URLSetEventHandler(object sender, RoutedEventArgs e);

        /// <summary>
        /// Event raised when adress is set
        /// </summary>
        public event URLSetEventHandler UrlSet;

        /// <summary>
        /// Default constructor
        /// </summary>
        public WPFWebContentControl()
        {
            InitializeComponent();
        }

        #region UI Events

        private void _setUrl_Click(object sender, RoutedEventArgs e)
        {
            // A 2082-character address is the longest accepted. DataContext must be an
            // OCWebContent here, as the cast result is used directly.
            if (_url.Text.Length < 2083)
            {
                (this.DataContext as OCWebContent).WPFUrl = _url.Text ;
            }
            else
            {
                MessageBox.Show("Website url must be less than 2083 char");
            }

            // Raised after both branches, with null args, so subscribers run whether or not WPFUrl
            // changed.
            UrlSet( this, null );

        }
        #endregion
    }
}
