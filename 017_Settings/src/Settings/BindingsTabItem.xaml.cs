#region Using

using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;

#endregion // Using

namespace PrilaRio.dnaFusion.Flex.Settings 
{
    /// <summary>
    /// Interaction logic for BindingsTabItem.xaml
    /// </summary>
    public partial class BindingsTabItem : UserControl 
    {
        #region Constructor

        /// <summary>
        /// Initializes a new BindingsTabItem object.
        /// </summary>
        public BindingsTabItem() 
        {
            // Builds the tree from the XAML; named elements stay null until this call returns.
            this.InitializeComponent();
        }

        # endregion // Constructor
    }
}
