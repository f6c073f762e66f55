/*
 * Hosts an AlarmPredefinedDispatchTextModel as DataContext, creating it on Loaded and, on
 * Unloaded, disposing it if it is IDisposable and clearing DataContext so that a reload builds a
 * fresh model.
 */
using System;
using System.ComponentModel;
using System.Windows;

namespace PrilaRio.dnaFusion.Silverlight
{
    public partial class AlarmPredefinedDispatchTextWindow : Telerik.Windows.Controls.RadWindow
    {
        #region Constructor

        public AlarmPredefinedDispatchTextWindow()
        {
            InitializeComponent();

            if (!DesignerProperties.IsInDesignTool)
            {
                Loaded += (s, e) => DataContext = new AlarmPredefinedDispatchTextModel(this);
                Unloaded += (s, e) =>
                {
                    IDisposable disp = DataContext as IDisposable;

                    if(disp != null)
                        disp.Dispose();

                    DataContext = null;
                };
            }
        }
        #endregion
    }
}
