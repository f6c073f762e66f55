// Missing view of the operator client (MainPageView names it, its XAML and code are not in the sources):
// the DVR cameras tree (DVR pane); it creates its view model CameraTreeViewModel when loaded and disposes it when unloaded, as HardwareTree does.
using System;
using System.ComponentModel;
using System.Windows.Controls;

namespace PrilaRio.dnaFusion.Silverlight
{
    public partial class CamerasTree : UserControl
    {
        public CamerasTree()
        {
            InitializeComponent();

            if (DesignerProperties.IsInDesignTool)
                return;

            Loaded += (s, e) => DataContext = new CameraTreeViewModel();
            Unloaded += (s, e) =>
            {
                var disposable = DataContext as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
                DataContext = null;
            };
        }
    }
}
