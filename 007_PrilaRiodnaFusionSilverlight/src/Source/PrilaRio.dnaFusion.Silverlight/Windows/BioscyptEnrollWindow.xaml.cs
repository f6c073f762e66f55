/*
 * Builds the enrollment window and, outside the design tool, binds it to a BioscryptModel that
 * holds this window.
 */
using System.ComponentModel;
using System.Windows;
using Telerik.Windows.Controls;

namespace PrilaRio.dnaFusion.Silverlight {
    public partial class BioscyptEnrollWindow {
        public BioscyptEnrollWindow() {
            InitializeComponent();
            if (!DesignerProperties.IsInDesignTool) {
                DataContext = new BioscryptModel(this);
            }
        }
    }
}
