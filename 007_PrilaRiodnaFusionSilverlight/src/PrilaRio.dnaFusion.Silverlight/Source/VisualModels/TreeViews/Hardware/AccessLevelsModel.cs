/*
 * The root view model of a hardware access-level tree. It fills Children with sites, or with
 * controllers when only one site is found. Outside the designer, the constructor starts LoadSites.
 * That call fetches the site drivers and keeps only those whose Site is positive. A single site
 * skips the site level and calls LoadControllers for it, while any other count adds one
 * SiteViewModel per site. Both loaders set IsBusy before their asynchronous call and clear it on
 * the UI thread after success or an XML-RPC fault. Dispose disposes the children, while Reset only
 * resets each child and empties the list.
 */
using System;
using Common;
using FlexAPI;
using FlexAPI.ViewModels;
using PrilaRio.dnaFusion.Flex.V1;
using System.Linq;
using PrilaRio.dnaFusion.Silverlight.Messages;
using Telerik.Windows.Controls;

using System.ComponentModel;
using Telerik.Windows.Data;
using ViewModelBase = FlexAPI.ViewModels.ViewModelBase;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class AccessLevelsModel : ViewModelBase, IPopulation
    {
        #region Properties
        /// <summary>
        /// Items must implement IPollingReset, because Reset calls Reset on every child.
        /// </summary>
        private RadObservableCollection<IPollingReset> _children;
        #endregion Properties

        #region Constructors

        public AccessLevelsModel()
        {
            Children = new RadObservableCollection<IPollingReset>();
            // In a design tool no service call is made, and Children stays empty.
            if (!DesignerProperties.IsInDesignTool)
                LoadSites();
        }

        /// <summary>
        /// Handles object disposal.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> free resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Children are disposed only on an explicit dispose, before the base class releases
            // its own resources.
            if (disposing)
            {
                Children.ClearAndDispose();
            }
            base.Dispose(disposing);
        }
        #endregion Constructors

        #region Properties
        public RadObservableCollection<IPollingReset> Children
        {
            get { return _children; }
            private set
            {
                _children = value;
                RaisePropertyChanged("Children");
            }
        }
        #endregion

        #region Functions

        /// <summary>
        /// Loads all of the controllers for the site
        /// </summary>
        /// <param name="siteId">The site.</param>
        private void LoadControllers(int siteId)
        {
            var service = ServiceContainer.Resolve<CachedData>();
            // Without this right nothing happens, and IsBusy and Children stay as they were.
            if (service.CanInvokeAny("FlexV1_Hardware.FindControllers"))
            {
                IsBusy = true;
                var client = new FlexV1_Hardware {Url = ServiceContainer.Resolve<Config>().ServiceUrl};
                client.BeginFindControllers(ServiceContainer.Resolve<APIKey>().ToString(),
                                           siteId,
                                           lAsyncResult =>
                                           {
                                               // Only XmlRpcFaultException is handled here. It is
                                               // logged and shown, and IsBusy is cleared on the UI
                                               // thread.
                                               try
                                               {
                                                   var result = client.EndFindControllers(lAsyncResult);
                                                   ServiceContainer.Resolve<System.ComponentModel.ISynchronizeInvoke>().Invoke(new Action(() =>
                                                   {
                                                       // Children is cleared on the UI thread right before
                                                       // it is refilled, so the list switches from the old
                                                       // contents to the new in one step.
                                                       Children.Clear();
                                                       result.ForEach(p =>
                                                       {
                                                           Children.Add(new ControllerViewModel(p, true));
                                                       });
                                                       IsBusy = false;
                                                   }), null);
                                               }
                                               catch (CookComputing.XmlRpc.XmlRpcFaultException ex)
                                               {
                                                   ExceptionHandling.LogAndDisplay(ex);
                                                   ServiceContainer.Resolve<System.ComponentModel.ISynchronizeInvoke>().Invoke(new Action(() => { IsBusy = false; }), null);
                                               }
                                           }, null);
            }
        }

        /// <summary>
        /// Loads all of the sites.
        /// </summary>
        private void LoadSites()
        {
            var service = ServiceContainer.Resolve<CachedData>();
            if (service.CanInvokeAny("FlexV1_Hardware.FindSiteDrivers"))
            {
                IsBusy = true;
                var client = new FlexV1_Hardware {Url = ServiceContainer.Resolve<Config>().ServiceUrl};
                client.BeginFindSiteDrivers(ServiceContainer.Resolve<APIKey>().ToString(),
                                           lAsyncResult =>
                                           {
                                               try
                                               {
                                                   var result = client.EndFindSiteDrivers(lAsyncResult);
                                                   ServiceContainer.Resolve<System.ComponentModel.ISynchronizeInvoke>().Invoke(new Action(() =>
                                                   {
                                                      Children.Clear();
                                                      // Drivers with a Site of zero or less are dropped.
                                                      // For example, sites [0, 3] leave one entry, so the
                                                      // controllers of site 3 load directly. Sites [2, 3]
                                                      // instead add two SiteViewModels.
                                                      var result2 = result.Where(p => p.Site > 0).ToArray();
                                                      if (result2.Length == 1)
                                                      {
                                                          // IsBusy stays true on this path, and
                                                          // LoadControllers sets it to false when its own
                                                          // callback finishes.
                                                          LoadControllers(result2.First().Site);
                                                      }
                                                      else
                                                      {
                                                          // An empty filtered list also takes this branch,
                                                          // which leaves no children and sets IsBusy to false.
                                                          result2.ForEach(p =>
                                                          {
                                                              Children.Add(new SiteViewModel(p, true));
                                                          });
                                                          IsBusy = false;
                                                      }
                                                   }), null);
                                               }
                                               catch (CookComputing.XmlRpc.XmlRpcFaultException ex)
                                               {
                                                   ExceptionHandling.LogAndDisplay(ex);
                                                   ServiceContainer.Resolve<System.ComponentModel.ISynchronizeInvoke>().Invoke(new Action(() => { IsBusy = false; }), null);
                                               }
                                           }, null);
            }
        }

        /// <summary>
        /// Each child is reset before the list is emptied. Unlike Dispose, this does not dispose
        /// the children.
        /// </summary>
        public void Reset()
        {
            foreach (IPollingReset item in Children)
            {
                item.Reset();
            }
            Children.Clear();
        }
        #endregion Functions

        #region IPopulation Members
        /// <summary>
        /// Returns true whenever Children is empty.
        /// </summary>
        public bool NeedsToByPopulated()
        {
            return Children.Count == 0;
        }

        /// <summary>
        /// This class never sets CanPopulate or Populate, so they stay false and null unless a
        /// caller assigns them.
        /// </summary>
        public bool CanPopulate { get; set; }

        public Action<RadTreeViewItem> Populate { get; set; }
        #endregion
    }
}
