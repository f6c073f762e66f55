/*
 * Tree node view model for a subcontroller that loads its points only when the tree asks for them.
 * Populate forwards to RetrievePoints, which clears Children, requests the points asynchronously,
 * moves the result onto the dispatching thread, subscribes each point to hardware status polling
 * and adds it as a child. Reset and Dispose undo those polling subscriptions for the subcontroller
 * and for children implementing IDNAStatus.
 */
using System;
using System.ComponentModel;
using Common;
using PrilaRio.dnaFusion.Flex.V1;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using FlexAPI;
using FlexAPI.ViewModels;
using ViewModelBase = FlexAPI.ViewModels.ViewModelBase;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class SubControllerViewModel : ViewModelBase, IPopulation
    {
        private RadObservableCollection<object> _Children;

        public SubControllerViewModel(DNASubController controller)
        {
            CanPopulate = true;
            SubController = controller;
            // The tree calls Populate with the expanding item, so RetrievePoints can switch off
            // that item's loading indicator.
            Populate = item => RetrievePoints(item);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                var service = ServiceContainer.Resolve<HardwareStatusPolling>();

                service.Unsubscribe(SubController);

                // Only children that implement IDNAStatus are unsubscribed; any other child is
                // just handed to ClearAndDispose.
                Children.ClearAndDispose(p =>
                {
                    var statusItem = p as IDNAStatus;
                    if (statusItem != null)
                        service.Unsubscribe(statusItem);
                }, true);
            }

            base.Dispose(disposing);
        }

        public DNASubController SubController
        {
            get;
            private set;
        }

        public RadObservableCollection<object> Children
        {
            get
            {
                if (_Children == null)
                {
                    _Children = new RadObservableCollection<object>();
                }

                return _Children;
            }
        }

        private DNAPoints Points
        {
            get;
            set;
        }

        /// <summary>
        /// Reset only drops polling subscriptions and leaves Children in place, so
        /// NeedsToByPopulated still returns false afterwards.
        /// </summary>
        public void Reset()
        {
            var pollingService = ServiceContainer.Resolve<HardwareStatusPolling>();

            pollingService.Unsubscribe(SubController);

            foreach (var child in Children)
            {
                var childStatus = child as IDNAStatus;
                if (childStatus != null) pollingService.Unsubscribe(childStatus);
            }
        }

        public void RetrievePoints(RadTreeViewItem treeViewItem)
        {
            // Clearing first keeps a repeated populate from duplicating children;
            // NeedsToByPopulated reports true until the callback adds items.
            Children.Clear();

            SubController.RetrievePoints(ServiceContainer.Resolve<APIKey>(), ServiceContainer.Resolve<Config>().ServiceUrl, result =>
            {
                // Children is bound to the tree, so the service callback's work is marshalled
                // through ISynchronizeInvoke before anything is touched.
                var invoke = ServiceContainer.Resolve<ISynchronizeInvoke>();
                invoke.Invoke(new Action(() =>
                {
                    Points = result;

                    // A null result turns off both load-on-demand flags so the node stops showing
                    // a loading state and is not expanded again; Points stays null.
                    if (result == null)
                    {
                        treeViewItem.IsLoadingOnDemand = false;
                        treeViewItem.IsLoadOnDemandEnabled = false;
                        return;
                    }

                    // Points are added in the order inputs, outputs, readers; inputs and outputs
                    // are wrapped in view models while readers go in as they are, each subscribed
                    // before it is added.
                    var polling = ServiceContainer.Resolve<HardwareStatusPolling>();
                    Points.InputPoints.ForEach(p =>
                    {
                        polling.Subscribe(p);
                        Children.Add(new InputPointViewModel(p));
                    });
                    Points.OutputPoints.ForEach(p =>
                    {
                        polling.Subscribe(p);
                        Children.Add(new OutputPointViewModel(p));
                    });
                    Points.Readers.ForEach(p =>
                    {
                        polling.Subscribe(p);
                        Children.Add(p);
                    });

                    // A result with no points is treated like null and the node becomes a leaf.
                    if (Children.Count == 0)
                    {
                        treeViewItem.IsLoadingOnDemand = false;
                        treeViewItem.IsLoadOnDemandEnabled = false;
                    }
                }), null);
            }, null);
        }

        /// <summary>
        /// True while Children is empty, including after an empty result.
        /// </summary>
        public bool NeedsToByPopulated()
        {
            return Children.Count == 0;
        }

        public bool CanPopulate
        {
            get;
            set;
        }

        public Action<RadTreeViewItem> Populate
        {
            get;
            set;
        }
    }
}
