#region Using

using System.Windows;
using System.Windows.Controls;

using PrilaRio.Common.Win32;

#endregion // Using

namespace PrilaRio.dnaFusion.Flex.Settings 
{
    /// <summary>
    /// Interaction logic for StatusTabItem.xaml
    /// </summary>
    public partial class StatusTabItem : UserControl 
    {
        /// <summary>
        /// Initializes a new StatusTabItem object.
        /// </summary>
        public StatusTabItem() 
        {
            // Loads the XAML; no data context is set in code for this tab.
            InitializeComponent();
        }
    }
}
