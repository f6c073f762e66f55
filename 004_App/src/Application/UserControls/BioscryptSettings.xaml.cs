/*
 * Code-behind whose only logic loads the control's XAML-defined layout through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace PrilaRio.dnaFusion.Flex.Companion.UserControls
{
    /// <summary>
    /// Interaction logic for BioscryptSettings.xaml
    /// </summary>
    public partial class BioscryptSettings : UserControl
    {
        public BioscryptSettings()
        {
            InitializeComponent();
        }
        
    }
}
