#region Using

using System.Windows;
using System.Windows.Controls;
using PrilaRio.dnaFusion.Flex.Common;

#endregion // Using

namespace PrilaRio.dnaFusion.Flex.Settings 
{
    /// <summary>
    /// Interaction logic for EditBindingWindow.xaml
    /// </summary>
    public partial class EditBindingWindow : Telerik.Windows.Controls.RadWindow 
    {
        #region Constructor
        
        /// <summary>
        /// Initializes a new EditBindingWindow object.
        /// </summary>
        public EditBindingWindow()
        {
            // Loads the window's XAML; the editing data context must be supplied by whoever opens
            // this window.
            this.InitializeComponent();
        }

        #endregion // Constructor
    }
}
