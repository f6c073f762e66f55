using System.Windows.Controls;

namespace OCAdapter
{
    /// <summary>
    /// Interactivity logic for WPFWebContent.xaml
    /// </summary>
    public partial class WPFWebContent
    {
        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public WPFWebContent()
        {
            // InitializeComponent builds the XAML-declared elements and must run first.
            InitializeComponent();
        }


        #endregion

        #region internal

        internal void SetUrl(string url)
        {
        }
        #endregion
        
    }
}
