#region Using

using System.Windows;

#endregion // Using

namespace PrilaRio.dnaFusion.Flex.Settings 
{
    /// <summary>
    /// Interaction logic for EditApiClientWindow.xaml
    /// </summary>
    public partial class EditApiClientWindow : Telerik.Windows.Controls.RadWindow 
    {
        #region Constructor

        /// <summary>
        /// Initializes a new EditApiClientWindow object.
        /// </summary>
        public EditApiClientWindow()
        {
            // Loads the window's XAML; its data context must be supplied by whoever opens it.
            this.InitializeComponent();
        }

        #endregion // Constructor
    }
}
