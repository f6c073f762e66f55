// Missing view of the operator client (MainPageView names it, its XAML and code are not in the sources):
// the DVR cameras tree (DVR pane); it creates its view model CameraTreeViewModel when loaded and disposes it when unloaded, as HardwareTree does.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using Common;
using PrilaRio.dnaFusion.Flex.V1.Cameras;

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

    /// <summary>The cameras of a DVR server (the cached cameras whose ServerIndex is the server's Index): the server's children in the tree.</summary>
    public class ServerCameras : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var server = value as DNADVRServer;
            var cameras = ServiceContainer.Resolve<CachedData>().Cameras;
            if (server == null || cameras == null)
                return null;
            return cameras.Where(p => p.ServerIndex == server.Index).ToList();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
