using System.Windows.Controls;

namespace OCAdapter
{
    /// <summary>
    /// Interactivity logic for WPFHotSpotContentControl.xaml
    /// </summary>
    public partial class WPFHotSpotContentControl 
    {
        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public WPFHotSpotContentControl()
        {
            // InitializeComponent builds the XAML-declared elements; it must run first.
            InitializeComponent();
        }

        #endregion
    }
}
