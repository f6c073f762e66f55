#region Using

using System.Windows;
using System.Windows.Controls;

#endregion // Using

namespace PrilaRio.dnaFusion.Flex.Settings 
{
    /// <summary>
    /// Interaction logic for ClientApiTabItem.xaml
    /// </summary>
    public partial class ClientApiTabItem : UserControl
    {
        #region Constructors

        /// <summary>
        /// Initializes a new ClientApiTabItem object.
        /// </summary>
        public ClientApiTabItem() 
        {
            // No data context is assigned in code, so bindings rely on the XAML or the parent.
            InitializeComponent();
        }

        #endregion // Constructors
    }
}
