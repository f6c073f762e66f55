/*
 * Serves as a tree node for one site and loads that site's controllers on demand. The constructor
 * sets Populate to LoadControllers, which receives the expanding RadTreeViewItem. LoadControllers
 * checks the cached permission and calls the hardware service asynchronously. It then marshals the
 * outcome back to the UI thread, where each controller is subscribed to status polling and added
 * as a child view model. Reset clears the children, after which NeedsToByPopulated reports true
 * again.
 */
using System; 
using System.ComponentModel;
using System.Linq;
using CookComputing.XmlRpc;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Silverlight.Properties;
using FlexAPI.Utils;
using FlexAPI.ViewModels;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace PrilaRio.dnaFusion.Silverlight
{
    /// <summary>
    /// Holds all of the ControllerViewModels created from this site.
    /// </summary>
    public class SiteViewModel : ViewModelBase, IPopulation, IPollingReset
    {
        /// <summary>
        /// Passed unchanged to every ControllerViewModel created for this site.
        /// </summary>
        private readonly bool _accessLevelTree;

        public SiteViewModel(DNASiteDriver siteDriver, bool accessLevelTree = false)
        {
            CanPopulate = true;

            SiteDriver = siteDriver;
            _accessLevelTree = accessLevelTree;

            Populate = LoadControllers;
        }
        public DNASiteDriver SiteDriver { get; private set; }

        #region Children

        private RadObservableCollection<ControllerViewModel> _Children;

        public RadObservableCollection<ControllerViewModel> Children
        {
            // Created on first read, so callers never see null.
            get { return _Children ?? (_Children = new RadObservableCollection<ControllerViewModel>()); }
        }

        #endregion

        void LoadControllers(RadTreeViewItem treeViewItem)
        {
            var cache = Common.ServiceContainer.Resolve<CachedData>();

            // Without the permission nothing happens: IsBusy stays false and the tree item's
            // loading state is left as it is.
            if (cache.CanInvokeAny("FlexV1_Hardware.FindControllers"))
            {
                IsBusy = true;

                var service = new FlexV1_Hardware
                {
                    Url = Common.ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl,
                };

                // Sends the API key and the site. The callback runs off the UI thread, which is
                // why each outcome below is dispatched back.
                service.BeginFindControllers(Common.ServiceContainer.Resolve<FlexAPI.APIKey>().ToString(), SiteDriver.Site,
                    ar =>
                    {
                        try
                        {
                            DNAController[] result = service.EndFindControllers(ar);

                            //Dispatch back to the ui thread so the events are fired correctly.
                            Common.ServiceContainer.Resolve<ISynchronizeInvoke>().Invoke(new Action(() =>
                            {
                                // An empty or null result turns off load-on-demand, so the node
                                // stops offering to expand.
                                if (result == null || result.Length == 0)
                                {
                                    treeViewItem.IsLoadingOnDemand = false;
                                    treeViewItem.IsLoadOnDemandEnabled = false;
                                }
                                else
                                {
                                    var polling = Common.ServiceContainer.Resolve<HardwareStatusPolling>();

                                    // Each controller is subscribed to polling before its view
                                    // model is added.
                                    result.ForEach(p =>
                                    {
                                        polling.Subscribe(p);
                                        Children.Add(new ControllerViewModel(p, _accessLevelTree));
                                    });
                                }

                                IsBusy = false;
                            }), null);
                        }
                        catch (XmlRpcFaultException ex)
                        {
                            // An XML-RPC fault clears the loading flag and IsBusy on the UI
                            // thread, then shows the fault text.
                            Common.ServiceContainer.Resolve<ISynchronizeInvoke>().Invoke(new Action(() =>
                            {
                                treeViewItem.IsLoadingOnDemand = false;
                                IsBusy = false;
                                System.Windows.MessageBox.Show(ex.FaultString);
                            }), null);
                        }
                    }, null);
            }
        }

        #region IPollingReset Members

        public void Reset()
        {
            // Calls Reset on each child while clearing the collection, so the next expansion loads
            // the controllers again.
            Children.ClearAndDispose(p => p.Reset());
        }

        #endregion

        #region IPopulation Members

        public bool NeedsToByPopulated()
        {
            // A site whose last load found no controllers still has zero children, so it keeps
            // reporting that it needs population.
            return Children.Count == 0;
        }

        public bool CanPopulate { get; set; }

        public Action<RadTreeViewItem> Populate { get; set; }

        #endregion
    }
}
