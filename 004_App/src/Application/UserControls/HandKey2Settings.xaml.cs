/*
 * Code-behind that only loads the control's XAML layout via InitializeComponent.
 */
using System.Windows.Controls;

namespace PrilaRio.dnaFusion.Flex.Companion.UserControls
{
    /// <summary>
    /// Interaction logic for HandKey2Settings.xaml
    /// </summary>
    public partial class HandKey2Settings : UserControl
    {
        public HandKey2Settings()
        {
            InitializeComponent();
        }
    }
}
