/*
 * Borderless window whose only code-behind behavior is pushing a text box's bound text into its
 * source when Return is pressed, so the typed value takes effect without the box losing focus.
 */
#region Using

using System.Configuration.Install;
using System.Reflection; // Assembly
using System.Security.Cryptography.X509Certificates;
using System.ServiceProcess;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

#endregion // Using

namespace PrilaRio.dnaFusion.Flex.Settings 
{
    /// <summary>
    /// Interaction logic for HowToEnableSSLWindow.xaml
    /// </summary>
    public partial class HowToEnableSSLWindow : BorderLessWindow 
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of HowToEnableSSLWindow.
        /// </summary>
        public HowToEnableSSLWindow() 
        {
            InitializeComponent();
        }

        #endregion // Constructor

        #region Method handlers

        private void tbCurrentPage_KeyDown(object sender, KeyEventArgs e) 
        {
            // The as cast yields null for any sender that is not a TextBox, and the check below
            // then ignores the key.
            TextBox tb = sender as TextBox;

            if (tb != null && e.Key == Key.Return) 
            {
                // Writes the current Text into the bound source property immediately.
                tb.GetBindingExpression(TextBox.TextProperty).UpdateSource();
            }
        }

        #endregion // Method handlers
    }
}
