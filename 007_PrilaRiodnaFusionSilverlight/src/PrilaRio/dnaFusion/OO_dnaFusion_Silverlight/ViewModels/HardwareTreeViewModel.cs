/*
 * Builds the root list of a hardware tree by calling the FlexV1_Hardware service asynchronously
 * and wrapping the results in child view models. Outside the designer, the constructor starts a
 * chain of calls. Site drivers are fetched first. If exactly one has a positive Site, that site's
 * controllers fill the list and are subscribed to the shared HardwareStatusPolling; otherwise each
 * such site becomes a child. In both cases ASSA doors are appended last. Callbacks marshal their
 * work to the UI thread through ISynchronizeInvoke, and IsBusy stays true until the door load
 * finishes or a fault is shown.
 */
using Common;
using Common.WPF;
using System;
using System.Linq;
using Telerik.Windows.Controls.TreeView;
using Telerik.Windows.Data;
using FlexAPI.Utils;
using CookComputing.XmlRpc;
using System.Windows;
using PrilaRio.dnaFusion.Flex.V1;
using FlexAPI.ViewModels;
using System.ComponentModel;

namespace PrilaRio.dnaFusion.Silverlight
{
  public class HardwareTreeViewModel : ViewModelBase
  {
    RadObservableCollection<IPollingReset> _children;
    DelegateCommand _DragCommand;

    public HardwareTreeViewModel()
    {
      Children = new RadObservableCollection<IPollingReset>();
      // In the designer no service calls or status timer run, so only the empty collection is
      // shown.
      if(!DesignerProperties.IsInDesignTool)
      {
        LoadSites();
        ServiceContainer.Resolve<HardwareStatusPolling>().StartStatusTimer();
      }
    }

    protected override void Dispose(bool disposing)
    {
      if(disposing)
      {
        ServiceContainer.Resolve<HardwareStatusPolling>().StopPolling();
        Children.ClearAndDispose(p => p.Reset(), true);
      }
      base.Dispose(disposing);
    }

    public RadObservableCollection<IPollingReset> Children
    {
      get { return _children; }
      private set { _children = value; RaisePropertyChanged("Children"); }
    }

    void LoadSites()
    {
      CachedData cache=ServiceContainer.Resolve<CachedData>();
      // Without permission for this call nothing is requested, IsBusy is left unchanged, and
      // neither controllers nor ASSA doors are loaded.
      if(cache.CanInvokeAny("FlexV1_Hardware.FindSiteDrivers"))
      {
        IsBusy = true;
        FlexV1_Hardware service = new FlexV1_Hardware() { Url = ServiceContainer.Resolve<Config>().ServiceUrl };
        service.BeginFindSiteDrivers(ServiceContainer.Resolve<APIKey>().ToString(), delegate(IAsyncResult lAsyncResult)
        {
          try
          {
            DNASiteDriver[] result = service.EndFindSiteDrivers(lAsyncResult);
            // The service callback runs off the UI thread, so changes to Children and IsBusy go
            // through ISynchronizeInvoke.
            ServiceContainer.Resolve<ISynchronizeInvoke>().Invoke(new Action(delegate
            {
              // Sites numbered zero or less are dropped. For example, sites 0 and 3 leave one
              // site, so the tree shows site 3's controllers directly; sites 3 and 5 give two site
              // nodes.
              var sites = result.Where(p=>p.Site>0).ToArray();
              if(sites.Length==1)
              {
                // LoadControllers calls LoadAssaHardware itself; if FindControllers cannot be
                // invoked, the tree stays empty.
                LoadControllers(sites.First().Site);
              }
              else
              {
                sites.ForEach(p => Children.Add(new SiteViewModel(p, false)));
                LoadAssaHardware();
              }
            }), null);
          }
          catch(XmlRpcFaultException ex)
          {
            ServiceContainer.Resolve<ISynchronizeInvoke>().Invoke(new Action(delegate
            {
              IsBusy = false;
              MessageBox.Show(ex.FaultString);
            }), null);
          }
        }, null);
      }
    }

    void LoadControllers(int siteId)
    {
      CachedData cache=ServiceContainer.Resolve<CachedData>();
      if(cache.CanInvokeAny("FlexV1_Hardware.FindControllers"))
      {
        IsBusy = true;
        FlexV1_Hardware service = new FlexV1_Hardware() { Url = ServiceContainer.Resolve<Config>().ServiceUrl };
        service.BeginFindControllers(ServiceContainer.Resolve<APIKey>().ToString(), siteId, delegate(IAsyncResult lAsyncResult)
        {
          try
          {
            DNAController[] result = service.EndFindControllers(lAsyncResult);
            ServiceContainer.Resolve<ISynchronizeInvoke>().Invoke(new Action(delegate
            {
              // Clearing first makes the controllers replace anything already in the list.
              Children.Clear();
              var polling = ServiceContainer.Resolve<HardwareStatusPolling>();
              result.ForEach(p =>
              {
                // Each controller is registered with the shared poller before its view model is
                // added; Reset and Dispose later stop that poller.
                polling.Subscribe(p);
                Children.Add(new ControllerViewModel(p, false));
              });
              LoadAssaHardware();
            }), null);
          }
          catch(XmlRpcFaultException ex)
          {
            ServiceContainer.Resolve<ISynchronizeInvoke>().Invoke(new Action(delegate
            {
              IsBusy = false;
              MessageBox.Show(ex.FaultString);
            }), null);
          }
        }, null);
      }
    }
    /// <summary>
    /// Loads the ASSA doors.
    /// </summary>
    void LoadAssaHardware()
    {
      FlexV1_Hardware service = new FlexV1_Hardware() { Url = ServiceContainer.Resolve<Config>().ServiceUrl };
      service.BeginFindAssaDoors(ServiceContainer.Resolve<APIKey>().ToString(), delegate(IAsyncResult lAsyncResult)
      {
        try
        {
          DNAAssaDsr[] result = service.EndFindAssaDoors(lAsyncResult);
          ServiceContainer.Resolve<ISynchronizeInvoke>().Invoke(new Action(delegate
          {
            // Doors are appended after any sites or controllers already present, and clearing
            // IsBusy here ends the load started in LoadSites.
            result.ForEach(p => Children.Add(new AssaDsrViewModel(p)));
            IsBusy = false;
          }), null);
        }
        catch(Exception ex)
        {
          // Any exception is caught here, while the two earlier loads catch only XML-RPC faults.
          ServiceContainer.Resolve<ISynchronizeInvoke>().Invoke(new Action(delegate
          {
            IsBusy = false;
            MessageBox.Show(ex.Message);
          }), null);
        }
      }, null);
    }

    public void Reset()
    {
      HardwareStatusPolling polling=ServiceContainer.Resolve<HardwareStatusPolling>();
      // Reset stops polling and resets each child but keeps them in the list, unlike Dispose.
      polling.StopPolling();
      foreach(IPollingReset child in Children)
      {
        child.Reset();
      }
    }

    public DelegateCommand DragCommand
    {
      get
      {
        if(_DragCommand==null)
        {
          // The execute action does nothing; only the CanExecute check matters. It accepts a drag
          // only for a DoorViewModel and, when resources are present, sets a drag visual that uses
          // the DoorViewModel template with the door as target.
          _DragCommand=new DelegateCommand(p =>{}, p =>
          {
            DragDropParameter p1=p as DragDropParameter;
            if(p1!=null && p1.DraggedItem is DoorViewModel)
            {
              if(p1.Resources!=null)p1.DragVisual=new TreeViewDragVisual(){DropTargetTemplate=p1.Resources["PrilaRio.dnaFusion.Silverlight.DoorViewModel"] as DataTemplate, DropTarget=p1.DraggedItem};
              return true;
            }
            return false;
          });
        }
        return _DragCommand;
      }
    }
  }
}
