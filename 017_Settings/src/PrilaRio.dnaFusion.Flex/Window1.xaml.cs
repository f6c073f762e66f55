#region Using

using System.Windows;

#endregion // Using

namespace PrilaRio.dnaFusion.Flex 
{
    /// <summary>
    /// Interaction logic for Window1.xaml: the settings window, one tab per settings page.
    /// </summary>
    public partial class Window1 : Window 
    {
        #region Constructors

        /// <summary>
        /// Initializes a new Window1 object.
        /// </summary>
        public Window1() 
        {
            InitializeComponent();
        }

        #endregion // Constructors
    }
}
