using System.Windows;
using System.Windows.Controls;

namespace OCAdapter
{
    /// <summary>
    /// Interactivity logic for WPFDefaultContent.xaml
    /// </summary>
    public partial class WPFDefaultContent : UserControl
    {
        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public WPFDefaultContent()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Sets content lock ability
        /// </summary>
        public bool Locked
        {
            set
            {
                // Locked can only be set. True hides the drop hint, and Hidden keeps its layout
                // space, so locking never shifts the surrounding content.
                if (value)
                    _DropHere.Visibility = Visibility.Hidden;
                else
                    _DropHere.Visibility = Visibility.Visible;
            }
        }
    }
}
