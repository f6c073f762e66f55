/*
 * Code-behind for a WPF settings control; its constructor only loads the XAML layout through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using PrilaRio.dnaFusion.Flex.Companion.Configuration;
using Gurock.SmartInspect;

namespace PrilaRio.dnaFusion.Flex.Companion.UserControls
{
	/// <summary>
	/// Interaction logic for BadgingSettings.xaml
	/// </summary>
	public partial class BadgingSettings : UserControl
	{
		public BadgingSettings()
		{
			InitializeComponent();
		}
	}
}
