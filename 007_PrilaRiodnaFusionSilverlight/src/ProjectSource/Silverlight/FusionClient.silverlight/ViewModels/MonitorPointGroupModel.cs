/*
 * Acts as a tree node for a monitor point group that loads its doors and input points only when
 * the tree asks. The constructor sets Populate to RetrievePoints, which the tree calls with the
 * expanding item. RetrievePoints fetches the points asynchronously using the registered API key
 * and service URL. It marshals the result through the registered ISynchronizeInvoke, subscribes
 * each door and input point to hardware status polling, and adds them as children. Reset and
 * Dispose undo those subscriptions, and both also unsubscribe the group itself.
 */
using System.ComponentModel;
using Common;
using PrilaRio.dnaFusion.Flex.V1;
using PrettySmart;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.TreeView;
using Telerik.Windows.Data;
using FlexAPI;
using FlexAPI.ViewModels;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class MonitorPointGroupModel : ViewModelBase, IPopulation
    {
        /// <summary>
        /// Created on first read of Children, so the collection is never null to callers.
        /// </summary>
        private RadObservableCollection<object> _Children;

        public MonitorPointGroupModel(DNAMonitorPointGroup mpg)
        {
            // Allows the tree to treat this node as expandable before any points are known.
            CanPopulate = true;
            MonitorPointGroup = mpg;
            Populate = RetrievePoints;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The shared polling service is resolved from the container, so it is the same
                // instance used by RetrievePoints.
                var polling = ServiceContainer.Resolve<HardwareStatusPolling>();
                polling.Unsubscribe(MonitorPointGroup);
                // Anything implementing IDNAStatus is unsubscribed directly, and a DoorViewModel
                // is unsubscribed through its wrapped Door. Any other object is left alone by the
                // callback.
                Children.ClearAndDispose(p =>
                {
                    var mpg = p as IDNAStatus;
                    if (mpg == null)
                    {
                        var door = p as DoorViewModel;
                        if (door != null)
                            polling.Unsubscribe(door.Door);
                    }
                    else
                        polling.Unsubscribe(mpg);
                });
            }
            base.Dispose(disposing);
        }

        public DNAMonitorPointGroup MonitorPointGroup { get; private set; }

        public RadObservableCollection<object> Children
        {
            get
            {
                if (_Children == null)
                    _Children = new RadObservableCollection<object>();
                return _Children;
            }
        }

        /// <summary>
        /// Holds the most recent fetch result, which may be null.
        /// </summary>
        private DNAMonitorPointGroupPoints Points { get; set; }

        /// <summary>
        /// Stops status polling for the group and every child but keeps Children intact.
        /// NeedsToByPopulated therefore stays false, and the node is not refetched on the next
        /// expansion.
        /// </summary>
        public void Reset()
        {
            var polling = ServiceContainer.Resolve<HardwareStatusPolling>();
            polling.Unsubscribe(MonitorPointGroup);
            foreach (var p in Children)
            {
                var mpg = p as IDNAStatus;
                if (mpg == null)
                {
                    var door = p as DoorViewModel;
                    if (door != null)
                        polling.Unsubscribe(door.Door);
                }
                else
                    polling.Unsubscribe(mpg);
            }
        }

        public void RetrievePoints(RadTreeViewItem treeViewItem)
        {
            // Clearing first keeps a repeated population from duplicating entries alongside the
            // fresh result.
            Children.Clear();
            var mpg = MonitorPointGroup;
            mpg.RetrievePoints(ServiceContainer.Resolve<APIKey>(),
                               ServiceContainer.Resolve<Config>().ServiceUrl,
                               result =>
                               {
                                   // The fetch callback's Action is passed to the
                                   // ISynchronizeInvoke so that Children and treeViewItem are
                                   // updated through it rather than directly inside the callback.
                                   var invoker = ServiceContainer.Resolve<ISynchronizeInvoke>();
                                   invoker.Invoke(new System.Action(() =>
                                                                    {
                                                                        Points = result;
                                                                        // With no result the loading indicator is stopped
                                                                        // and load-on-demand turned off, so the node stops
                                                                        // offering to expand.
                                                                        if (Points == null)
                                                                        {
                                                                            treeViewItem.IsLoadingOnDemand = false;
                                                                            treeViewItem.IsLoadOnDemandEnabled = false;
                                                                            return;
                                                                        }
                                                                        var polling = ServiceContainer.Resolve<HardwareStatusPolling>();
                                                                        // Doors are wrapped in a DoorViewModel with
                                                                        // CanPopulate false, which makes them leaves. Input
                                                                        // points are added as the raw objects.
                                                                        if (Points.Doors != null)
                                                                            Points.Doors.ForEach(p =>
                                                                                                 {
                                                                                                     polling.Subscribe(p);
                                                                                                     Children.Add(new DoorViewModel(p)
                                                                                                                  {CanPopulate = false});
                                                                                                 });
                                                                        if (Points.InputPoints != null)
                                                                            Points.InputPoints.ForEach(p =>
                                                                                                       {
                                                                                                           polling.Subscribe(p);
                                                                                                           Children.Add(p);
                                                                                                       });
                                                                        // For example, a group that returns no doors and no
                                                                        // input points ends with Count 0, so load-on-demand
                                                                        // is switched off. When any child is added, these
                                                                        // flags are left unchanged here.
                                                                        if (Children.Count == 0)
                                                                        {
                                                                            treeViewItem.IsLoadingOnDemand = false;
                                                                            treeViewItem.IsLoadOnDemandEnabled = false;
                                                                        }
                                                                    }));
                               });
        }

        private DelegateCommand _traceHistoryCommand;

        /// <summary>
        /// Built once on first read and reused, like the point-level commands, but keyed on the
        /// group's own address and description.
        /// </summary>
        public DelegateCommand TraceHistoryCommand
        {
            get
            {
                if (_traceHistoryCommand == null)
                    _traceHistoryCommand = new DelegateCommand(p =>
                                                               {
                                                                   var ihtw =
                                                                       new InfoReadyHardwareTraceHistory(MonitorPointGroup.PackedAddress,
                                                                                               MonitorPointGroup.Description);
                                                                   ihtw.Show();
                                                               });
                return _traceHistoryCommand;
            }
        }

        /// <summary>
        /// True only while Children is empty, meaning before the first successful fetch or after
        /// one that added nothing.
        /// </summary>
        public bool NeedsToByPopulated()
        {
            return Children.Count == 0;
        }

        public bool CanPopulate { get; set; }

        public System.Action<RadTreeViewItem> Populate { get; set; }
    }
}
