using System.Windows;
using System.Windows.Controls;


namespace OCAdapter
{
    /// <summary>
    /// Interactivity logic for WPFCarouselSettings.xaml
    /// </summary>
    public partial class WPFCarouselSettings
    {
        #region constructor
        /// <summary>
        /// Default constructor
        /// </summary>
        public WPFCarouselSettings()
        {
            // InitializeComponent builds the XAML-declared settings elements; it must run first.
            InitializeComponent();
        }
        #endregion

        
    }
}
