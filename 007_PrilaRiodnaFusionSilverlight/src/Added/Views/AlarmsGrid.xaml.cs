// Missing view of the operator client (MainPageView names it, its XAML and code are not in the sources):
// the alarms grid (alarms pane); it creates its view model AlarmsViewModel when loaded and disposes it when unloaded, as HardwareTree does.
using System;
using System.ComponentModel;
using System.Windows.Controls;

namespace PrilaRio.dnaFusion.Silverlight
{
    public partial class AlarmsGrid : UserControl
    {
        public AlarmsGrid()
        {
            InitializeComponent();

            if (DesignerProperties.IsInDesignTool)
                return;

            Loaded += (s, e) => DataContext = new AlarmsViewModel();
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
