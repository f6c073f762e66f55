#region Using

using System.Windows;

#endregion // Using

namespace PrilaRio.dnaFusion.Flex.Settings 
{
    /// <summary>
    /// Interaction logic for AboutTabItem.xaml
    /// </summary>
    public partial class AboutTabItem : System.Windows.Controls.UserControl 
    {
        #region Constructors

        /// <summary>
        /// Initializes a new AboutTabItem object.
        /// </summary>
        public AboutTabItem() 
        {
            InitializeComponent();
            // In design mode the constructor stops here, so the designer never touches
            // ServiceManager.Instance.
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this) )
                return;

            DataContext = ServiceManager.Instance;
        }

        #endregion // Constructors
    }
}
