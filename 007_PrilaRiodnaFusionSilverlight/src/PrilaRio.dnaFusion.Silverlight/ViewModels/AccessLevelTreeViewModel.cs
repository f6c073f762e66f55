/*
 * Builds the root nodes of the access level tree and decides which dragged items get a drag
 * visual. The access levels node is added only if the user can invoke at least one of three
 * hardware lookups; the groups node is always added. DragCommand uses its can-execute check to
 * build the visual. That check returns false for any item that gets no visual. Disposing the model
 * clears and disposes every root node.
 */
using Telerik.Windows.Data;
using FlexAPI.ViewModels;
using PrilaRio.dnaFusion.Flex.V1;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.TreeView;
using System.Windows;
using Common;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class AccessLevelTreeViewModel : ViewModelBase
    {
        private RadObservableCollection<object> _TreeSource;
        private object _selected;
        private DelegateCommand _DragCommand;

        public AccessLevelTreeViewModel()
        {
            TreeSource = new RadObservableCollection<object>();
            CachedData cachedData = ServiceContainer.Resolve<CachedData>();
            // Permission is checked once at construction; if none of the three operations can be
            // invoked, the tree holds only the groups node.
            if (cachedData.CanInvokeAny("FlexV1_Hardware.FindControllers", "FlexV1_Hardware.FindAccessLevels", "FlexV1_Hardware.FindSiteDrivers")) TreeSource.Add(new AccessLevelsModel());
            TreeSource.Add(new AccessLevelGroupsModel());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Each node is disposed along with the clearing, so nodes must not be used after
                // this model is disposed.
                TreeSource.ClearAndDispose();
            }
            base.Dispose(disposing);
        }

        public RadObservableCollection<object> TreeSource { get { return _TreeSource; } set { _TreeSource = value; RaisePropertyChanged("TreeSource"); } }
        public object Selected { get { return _selected; } set { _selected = value; RaisePropertyChanged("Selected"); } }

        public DelegateCommand DragCommand { get {
            // The command is built on first access and reused. Its execute action does nothing, so
            // the drag work happens in the can-execute function.
            return _DragCommand ?? (
                _DragCommand = new DelegateCommand(
                    p => { },
                    p =>
                    {
                        TreeViewDragVisual visual = null;
                        DragDropParameter param = p as DragDropParameter;
                        if (param != null)
                        {
                            // The DataTemplate is looked up by the item's full type name. The
                            // checks run in sequence, so a later match would replace an earlier
                            // visual. A null Resources dictionary means no visual.
                            if ((param.DraggedItem is AccessLevelGroupMemberModel)&&(param.Resources!=null))
                            {
                                visual = new TreeViewDragVisual() { DropTargetTemplate = param.Resources["PrilaRio.dnaFusion.Silverlight.AccessLevelGroupMemberModel"] as DataTemplate, DropTarget = param.DraggedItem };
                            }
                            if ((param.DraggedItem is DNAAccessLevel)&&(param.Resources!=null))
                            {
                                visual = new TreeViewDragVisual() { DropTargetTemplate = param.Resources["PrilaRio.dnaFusion.Flex.V1.DNAAccessLevel"] as DataTemplate, DropTarget = param.DraggedItem };
                            }
                            if ((param.DraggedItem is DoorViewModel)&&(param.Resources!=null))
                            {
                                visual = new TreeViewDragVisual() { DropTargetTemplate = param.Resources["PrilaRio.dnaFusion.Silverlight.DoorViewModel"] as DataTemplate, DropTarget = param.DraggedItem };
                            }

                        }
                        // When param is null, visual also stays null, so the method returns here
                        // before param is used.
                        if (visual == null) return false;
                        param.DragVisual = visual;
                        return true;
                    }
                )
                );
        } }

    }
}
