/*
 * A docking pane that holds one `DNACamera` in a dependency property registered as "Camera". The
 * camera constructor binds the pane to itself even at design time, but assigns the camera only at
 * run time. The parameterless constructor leaves the camera null.
 */
using PrilaRio.dnaFusion.Flex.V1.Cameras;
using System.ComponentModel;
using System.Windows;
using Telerik.Windows.Controls;

namespace PrilaRio.dnaFusion.Silverlight
{
	public partial class ViewCameraPane : RadPane
	{
		public static readonly DependencyProperty DNACameraProperty =
			DependencyProperty.Register("Camera", typeof(DNACamera), typeof(ViewCameraPane), new PropertyMetadata(null));
		public DNACamera Camera
		{
			get { return (DNACamera)GetValue(DNACameraProperty); }
			set { SetValue(DNACameraProperty, value); }
		}

		public ViewCameraPane()
		{
			InitializeComponent();
		}

		public ViewCameraPane(DNACamera camera)
			: this()
		{
			DataContext = this;

			if (!DesignerProperties.IsInDesignTool)
			{
				Camera = camera;
			}
		}
	}
}
