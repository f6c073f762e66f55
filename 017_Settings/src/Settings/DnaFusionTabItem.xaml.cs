#region Using

using PrilaRio.Common.Win32;
using PrilaRio.Common.WPF;
using PrilaRio.dnaFusion.Flex.Common;

#endregion // Using

namespace PrilaRio.dnaFusion.Flex.Settings
{
    /// <summary>
    /// Interaction logic for DnaFusionTabItem.xaml
    /// </summary>
    public partial class DnaFusionTabItem : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Initializes a new DnaFusionTabItem object.
        /// </summary>
        public DnaFusionTabItem()
        {
            // Loads the XAML; no data context is set here, so bindings rely on the parent.
            InitializeComponent();
        }
    }
}
