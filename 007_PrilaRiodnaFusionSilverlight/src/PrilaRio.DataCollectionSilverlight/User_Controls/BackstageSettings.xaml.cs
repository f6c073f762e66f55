/*
 * Code-behind for a settings backstage control; it only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;


namespace PrilaRio.dnaFusion.Silverlight
{
	public partial class BackstageSettings : UserControl
	{
		public BackstageSettings()
		{
			// Required to initialize variables
			InitializeComponent();
		}
	}
}
