/*
 * Backstage control for licensing that loads its XAML and then resolves the DNAFusion instance
 * from the service container as its DataContext. If resolving throws, the exception is logged and
 * the DataContext stays unset.
 */
using System;
using System.Windows.Controls;
using PrilaRio.SoftwareProtection;
using Toast;


namespace PrilaRio.dnaFusion.Silverlight
{
	public partial class LicenseBackstage : UserControl
	{
        public LicenseBackstage()
        {
            // Required to initialize variables
            InitializeComponent();
            try
            {
                this.DataContext = Common.ServiceContainer.Resolve<DNAFusion>();
            }
            catch(Exception exp)
            {
                SiAuto.Main.LogException(exp);
            }
        }
	}
}
