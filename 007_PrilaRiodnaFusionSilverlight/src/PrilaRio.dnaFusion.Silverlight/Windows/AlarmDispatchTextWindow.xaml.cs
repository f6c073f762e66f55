/*
 * Gives each load of the window a fresh AlarmDispatchTextModel as data context and disposes of it
 * on unload.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace PrilaRio.dnaFusion.Silverlight {
    public partial class AlarmDispatchTextWindow {

        public AlarmDispatchTextWindow() {
            InitializeComponent();

            if (!System.ComponentModel.DesignerProperties.IsInDesignTool) {
                this.Loaded += (s, e) => { DataContext = new AlarmDispatchTextModel(this); };
                // Clearing the context after Dispose lets a later Loaded build a new model instead
                // of reusing the disposed one.
                this.Unloaded += (s, e) => { var disposable = DataContext as IDisposable; if (disposable != null) disposable.Dispose(); DataContext = null; };
            }

        }

    }
}
