/*
 * Code-behind for a sign-in view whose only logic is loading its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace PrilaRio.dnaFusion.Silverlight.Views {
    public partial class SignInView : UserControl {
        public SignInView() {
            InitializeComponent();
        }
    }
}
