/*
 * Enrollment dialog whose logic lives in a Handkey2Model that receives this window; the model is
 * created only at run time, not in the designer.
 */
using System.ComponentModel;
using System.Windows;

namespace PrilaRio.dnaFusion.Silverlight
{
    public partial class Handkey2EnrollWindow : Telerik.Windows.Controls.RadWindow
    {
        #region Constructors

        public Handkey2EnrollWindow()
        {
            InitializeComponent();

            if (!DesignerProperties.IsInDesignTool)
            {
                DataContext = new Handkey2Model(this);
            }
        }
        #endregion
    }
}
