using Common;
using PrilaRio.dnaFusion.DataProviders;
using PrilaRio.dnaFusion.Flex.V1;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows;
using Telerik.Windows.Controls;


namespace PrilaRio.dnaFusion.Silverlight
{
  public partial class HardwareTree : UserControl
  {
    /// <summary>
    /// Initializes a new instance of the HardwareTree class.
    /// </summary>
    public HardwareTree()
    {
      this.InitializeComponent();

      // Design Mode
      if (DesignerProperties.IsInDesignTool)
      {
        return;
      }

      // The view model is created on each Loaded and disposed on Unloaded, so a reloaded tree
      // always gets a fresh one.
      Loaded += async (s, e) =>
      {
        DataContext = new HardwareTreeViewModel();
        this.HardwareTreeView.ItemTemplateSelector = new GenericObjectTreeTemplateSelector().SelfAssign(t => t.Owner = this);
      };

      Unloaded += (s, e) =>
      {
        if (DataContext is IDisposable)
        {
          (DataContext as IDisposable).Dispose();
        }

        // Cleared after disposal so bindings no longer point at the disposed view model.
        DataContext = null;
      };
    }

    /// <summary>
    /// Event Handler: Load an item in the tree on demand 
    /// </summary>
    private void HardwareTreeView_LoadOnDemand(object sender, RadRoutedEventArgs e)
    {
      //does the event originate from the correct element
      if (e.OriginalSource is RadTreeViewItem)
      {
        //get the UI element
        var treeItem = e.OriginalSource as RadTreeViewItem;

        // if not an IPopulated class
        var iPopulatedObject = treeItem.Item as IPopulation;
        if (iPopulatedObject == null)
        {
          // Items that are not IPopulation have nothing to load, so the loading indicator is
          // switched off here.
          treeItem.IsLoadingOnDemand = false;
          return;
        }

        if (iPopulatedObject.CanPopulate)
        {
          if (iPopulatedObject.NeedsToByPopulated())
          {
            // populate it
            iPopulatedObject.Populate(treeItem);
          }
        }
        else
        {
          // Items that cannot populate also end the loading state instead of waiting for children.
          treeItem.IsLoadingOnDemand = false;
        }
      }
    }

    private void HardwareTreeView_ItemPrepared(object sender, RadTreeViewItemPreparedEventArgs e)
    {
      // get the prepared view item
      var treeItem = e.PreparedItem;

      if (treeItem != null)
      {
        // if not an IPopulated class
        var iPopulatedObject = treeItem.Item as IPopulation;
        if (iPopulatedObject == null)
        {
          treeItem.IsLoadOnDemandEnabled = false;
          return;
        }

        // The expander is offered only for items whose CanPopulate is true.
        treeItem.IsLoadOnDemandEnabled = iPopulatedObject.CanPopulate;
      }
    }
  }
}
