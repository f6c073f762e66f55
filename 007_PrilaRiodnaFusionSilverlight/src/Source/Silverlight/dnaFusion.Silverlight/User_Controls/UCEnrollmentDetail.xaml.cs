/*
 * Only builds the control's XAML-defined content; there is no other logic.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace PrilaRio.dnaFusion.Silverlight
{
    public partial class UCEnrollmentDetail
    {
        public UCEnrollmentDetail()
        {
            InitializeComponent();
        }
    }
}
