/*
 * Shows personnel in a tree whose nodes can expand only when their IPersonnelTreeModel reports
 * members. Item preparation decides whether a node may expand at all. The load-on-demand handler
 * then either ends loading at once or has the model set its virtual item count.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.TreeView;

namespace PrilaRio.dnaFusion.Silverlight {
    public partial class PersonnelTree : UserControl {
        public PersonnelTree() {
            this.InitializeComponent();

            if (!DesignerProperties.IsInDesignTool) {
                // Item templates are chosen at runtime only, and the selector keeps this control
                // as its Owner.
                this.PersonnelTreeView.ItemTemplateSelector = new GenericObjectTreeTemplateSelector { Owner = this };
            }
        }

        #region PersonnelTreeView_LoadOnDemand
        private void PersonnelTreeView_LoadOnDemand(object sender, RadRoutedEventArgs e) {
            RadTreeViewItem item = e.OriginalSource as RadTreeViewItem;

            if (item != null) {
                var model = item.Item as IPersonnelTreeModel;
                // With no model or zero members there is nothing to fetch, so the loading flag is
                // cleared to stop the node waiting.
                if (model == null || model.MemberCount == 0) {
                    item.IsLoadingOnDemand = false;
                    return;
                }

                model.SetVirtualItemCount();
            }
        }
        #endregion

        #region PersonnelTreeView_ItemPrepared
        private void PersonnelTreeView_ItemPrepared(object sender, RadTreeViewItemPreparedEventArgs e) {
            var item = e.PreparedItem;
            if (item != null) {
                var model = item.Item as IPersonnelTreeModel;
                if (model == null) {
                    item.IsLoadOnDemandEnabled = false;
                    return;
                }

                item.IsLoadOnDemandEnabled = model.MemberCount > 0;
            }
        }
        #endregion
    }
}
