/*
 * Hosts the main page's docking panes and ribbon, and saves each operator's pane layout between
 * sessions. At runtime the constructor registers the dock in ServiceContainer and adds a close
 * handler that asks for confirmation before modified personnel panes close. On Loaded it creates a
 * MainPageModel, restores the operator's layout from isolated storage and then applies the
 * operator's rights. On Unloaded or application exit it saves the layout. The panes' IsHidden
 * values are bound two-way to flags on the model, so the bindings are cleared before a save and
 * set again after a load or a non-exit save.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Common;
using PrilaRio.dnaFusion.Operators;
using PrilaRio.dnaFusion.Silverlight.Services;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Docking;
using Telerik.Windows.Controls.Input;
using Telerik.Windows.Data;

namespace PrilaRio.dnaFusion.Silverlight.Views
{
  public partial class MainPageView : UserControl
  {
    /// <summary>
    /// Static, so every instance of the view shares these flags. The first is set while a close
    /// confirmation is pending. The second is true only while confirmed panes are being hidden.
    /// </summary>
    private static bool _panesClosingInProgress;
    private static bool _panesCloseOk;

    /// <summary>
    /// Turns RadWindow.Confirm's callback into an awaitable Task. TrySetResult is used so that a
    /// second callback cannot throw.
    /// </summary>
    public Task<WindowClosedEventArgs> ConfirmAsync(object content)
    {
      var tcs = new TaskCompletionSource<WindowClosedEventArgs>();
      RadWindow.Confirm(content, (s, e) => tcs.TrySetResult(e));
      return tcs.Task;
    }

    #region Constructors

    public MainPageView()
    {
      InitializeComponent();

      // Service registration and event wiring run only outside the design tool.
      if (!DesignerProperties.IsInDesignTool)
      {
        // запомним radDock для регистрации в контейнере
        ServiceContainer.Register<RadDocking>(() => radDock);

        #region Panes closing confirmation

        // A close with no modified PersonnelModel among the closing PersonnelPanes returns early,
        // so it proceeds. Otherwise the close is cancelled and a dialog is shown. A PreviewClose
        // raised while that dialog is pending skips this block and is cancelled below, because
        // _panesCloseOk is false then.
        radDock.PreviewClose += async (s, e) =>
                                  {
                                    if (!_panesClosingInProgress)
                                    {
                                      // all affected panes
                                      var allPanes = e.Panes.OfType<PersonnelPane>();
                                      if (allPanes == null) return;

                                      // personnel panes being closed
                                      var personnelPanes = allPanes.Select(p => p.DataContext).OfType<PersonnelModel>();
                                      if (personnelPanes == null) return;

                                      // modified personnel panes closing confirmations
                                      var personnelPanes2clse = personnelPanes.Count(p => p.IsModified);
                                      if (personnelPanes2clse == 0) return;

                                      // Handled must be set before the await, because an async
                                      // handler returns to the dock at its first await and the
                                      // dock reads Handled at that point.
                                      e.Handled = true;
                                      _panesClosingInProgress = true;
                                      var content = new TextBlock
                                      {
                                        Text = string.Format("Personnel record{0} has been modified.\r\nAre you sure you want to close the record?", personnelPanes2clse > 1 ? "(s)" : string.Empty),
                                        TextWrapping = TextWrapping.Wrap,
                                        Padding = new Thickness(5),
                                      };
                                      var result = await ConfirmAsync(content);
                                      // DialogResult is nullable. Only an explicit true confirms
                                      // the close, and any other result leaves the panes open.
                                      if (result.DialogResult.HasValue && result.DialogResult.Value)
                                      {
                                        //Force panes to close
                                        _panesCloseOk = true;
                                        // Hides every PersonnelPane in this event, including
                                        // unmodified ones.
                                        foreach (var pane in allPanes)
                                        {
                                          pane.IsHidden = true;
                                        }

                                        // Reset so that later close requests go through the
                                        // modified check again.
                                        _panesCloseOk = false;
                                      }

                                      _panesClosingInProgress = false;
                                    }
                                    if (!_panesCloseOk)
                                    {
                                      e.Handled = true;
                                    }
                                  };
        #endregion

        // DataContext has to exist before LoadDockLayout, which writes the model flags and binds
        // to DataContext, and before ApplyRights, which reads the model. Exit is subscribed here
        // and unsubscribed in Application_Exit.
        this.Loaded += (s, e) =>
                         {
                           DataContext = new MainPageModel();
                           ServiceContainer.Register<MainPageModel>(() => (MainPageModel)DataContext);
                           Application.Current.Exit += Application_Exit;
                           LoadDockLayout(radDock);
                           ApplyRights();
                         };
        // Saves with isExiting false so the pane bindings are set again, then drops the model and
        // dock registrations.
        this.Unloaded += (s, e) =>
                           {
                             SaveDockLayout(radDock, false);
                             ServiceContainer.Unregister<MainPageModel>();
                             DataContext = null;
                             ServiceContainer.Unregister<RadDocking>();
                           };
      }
    }
    #endregion

    #region MainPage model

    /// <summary>
    /// Passes isExiting true so the bindings stay cleared after the save, then detaches itself so
    /// it runs only once per subscription.
    /// </summary>
    void Application_Exit(object sender, EventArgs e)
    {
      SaveDockLayout(radDock, true);
      Application.Current.Exit -= Application_Exit;
    }


    #endregion

    #region Rights

    /// <summary>
    /// First sets the ribbon controls from the operator's rights. Then, for each browser or grid
    /// pane the rights mark not visible, sets the model's hidden flag; the two-way binding then
    /// hides that pane. It only ever hides panes and never shows them. If the profile or its rights
    /// are null, nothing is changed.
    /// </summary>
    private void ApplyRights()
    {
      var cache = ServiceContainer.Resolve<CachedData>();
      var profile = cache.Profile;
      if (profile != null && profile.Rights != null)
      {
        System.Windows.Operator.ApplyRights(profile.Rights, cache.CanInvokeAny, personnelRibbonButton, eventsRibbonButton, alarmsRibbonButton, dvrRibbonButton, dvrRibbonButton, addPersonnelQuickRibbonButton, addPersonnelRibbonButton, deletePersonnelRibbonButton, savePersonnelRibbonButton, addCredentialRibbonButton,
                                                          deleteCredentialRibbonButton, personnelReportsRibbonTab, enrollBioscryptCredentialRibbonButton,
                                                          enrollHandkeyCredentialRibbonButton, BadgingTemplateComboBox, previewBadgeRibbonButton, printBadgeRibbonButton,
                                                          showPrinterDialogRibbonButton, accessLevelsRibbonButton, hardwareRibbonButton);

        var modelView = DataContext as MainPageModel;
        // Without a MainPageModel the ribbon rights are still applied, but the pane flags are left
        // alone.
        if (modelView == null) return;

        ControlPermissions personnelPermission = UserRights.PersonnelTree.ToControlPermissions(profile.Rights);
        if (!modelView.PersonnelBrowserHidden && !personnelPermission.IsVisible)
        {
          modelView.PersonnelBrowserHidden = true;
        }

        personnelPermission = UserRights.HardwareTree.ToControlPermissions(profile.Rights);
        if (!modelView.HardwareBrowserHidden && !personnelPermission.IsVisible)
        {
          modelView.HardwareBrowserHidden = true;
        }

        personnelPermission = UserRights.AccessLevelsTree.ToControlPermissions(profile.Rights);
        if (!modelView.AccessLevelsHidden && !personnelPermission.IsVisible)
        {
          modelView.AccessLevelsHidden = true;
        }

        personnelPermission = UserRights.EventsGrid.ToControlPermissions(profile.Rights);
        if (!modelView.EventsGridHiden && !personnelPermission.IsVisible)
        {
          modelView.EventsGridHiden = true;
        }

        personnelPermission = UserRights.AlarmsGrid.ToControlPermissions(profile.Rights);
        if (!modelView.AlarmsGridHidden && !personnelPermission.IsVisible)
        {
          modelView.AlarmsGridHidden = true;
        }

        personnelPermission = UserRights.DvrTree.ToControlPermissions(profile.Rights);
        if (!modelView.DvrBrowserHidden && !personnelPermission.IsVisible)
        {
          modelView.DvrBrowserHidden = true;
        }
      }
    }
    #endregion


    #region DockLayout

    /// <summary>
    /// Raised by LoadLayout for each restored element. A pane gets its content here, created from
    /// its serialization tag.
    /// </summary>
    private void radDock_ElementLoading(object sender, LayoutSerializationLoadingEventArgs e)
    {
      var pane = e.AffectedElement as RadPane;
      if (pane != null)
      {
        pane.Content = GetPaneContent(pane, e.AffectedElementSerializationTag);
      }
    }

    /// <summary>
    /// Maps a pane's serialization tag to a new content control, but only if the operator's right
    /// for that pane is visible. An unknown tag or a missing right returns
    /// DependencyProperty.UnsetValue instead of a control.
    /// </summary>
    private object GetPaneContent(RadPane pane, string affectedElementSerializationTag)
    {
      var cache = ServiceContainer.Resolve<CachedData>();

      switch (affectedElementSerializationTag)
      {
        case "personnelPane":
          if (HasPermissionToDockPanel(cache.Profile, UserRights.PersonnelTree))
          {
            return new PersonnelTreeOrSearch();
          }
          break;
        case "hardwarePane":
          if (HasPermissionToDockPanel(cache.Profile, UserRights.HardwareTree))
          {
            return new HardwareTree();
          }
          break;

        case "dvrPane":
          if (HasPermissionToDockPanel(cache.Profile, UserRights.DvrTree))
          {
            return new CamerasTree();
          }
          break;
        case "eventsPane":
          if (HasPermissionToDockPanel(cache.Profile, UserRights.EventsGrid))
          {
            return new EventsGrid();
          }
          break;
        case "alarmsPane":
          if (HasPermissionToDockPanel(cache.Profile, UserRights.AlarmsGrid))
          {
            return new AlarmsGrid();
          }
          break;

        case "accessLevelPane":
          if (HasPermissionToDockPanel(cache.Profile, UserRights.AccessLevelsTree))
          {
            return new AccessLevelsTree();
          }
          break;
      }
      return DependencyProperty.UnsetValue;
    }
    /// <summary>
    /// Returns false when there is no profile or no rights, so no content is created for the pane.
    /// </summary>
    private bool HasPermissionToDockPanel(OperatorProfile profile, PrilaRio.dnaFusion.Operators.UserRights right)
    {
      if (profile == null || profile.Rights == null) return false;
      var personnelPermission = right.ToControlPermissions(profile.Rights);
      return personnelPermission.IsVisible;
    }

    /// <summary>
    /// Disposes the DataContext of a pane's UserControl content when it implements IDisposable. It
    /// does nothing for a null pane or for content that is not a UserControl.
    /// </summary>
    private void DisposeDataContext(RadPane pane)
    {
      if (pane != null)
      {
        var uc = pane.Content as UserControl;
        if (uc != null)
        {
          var disposity = uc.DataContext as IDisposable;
          if (disposity != null)
            disposity.Dispose();
        }
      }
    }

    /// <summary>
    /// Each binding takes DataContext as its explicit Source, so it stays tied to the model object
    /// present at the time of this call.
    /// </summary>
    private void ResetDockBindings()
    {
      personnelPane.SetBinding(RadPane.IsHiddenProperty, new Binding("PersonnelBrowserHidden") { Source = DataContext, Mode = BindingMode.TwoWay });
      hardwarePane.SetBinding(RadPane.IsHiddenProperty, new Binding("HardwareBrowserHidden") { Source = DataContext, Mode = BindingMode.TwoWay });
      dvrPane.SetBinding(RadPane.IsHiddenProperty, new Binding("DvrBrowserHidden") { Source = DataContext, Mode = BindingMode.TwoWay });
      eventsPane.SetBinding(RadPane.IsHiddenProperty, new Binding("EventsGridHiden") { Source = DataContext, Mode = BindingMode.TwoWay });
      alarmsPane.SetBinding(RadPane.IsHiddenProperty, new Binding("AlarmsGridHidden") { Source = DataContext, Mode = BindingMode.TwoWay });
      accessLevelPane.SetBinding(RadPane.IsHiddenProperty, new Binding("AccessLevelsHidden") { Source = DataContext, Mode = BindingMode.TwoWay });
    }

    /// <summary>
    /// Removes the bindings and then copies the model flags back as local IsHidden values, so the
    /// panes keep their visibility while the layout is saved. Requires DataContext to be a
    /// MainPageModel.
    /// </summary>
    private void ClearDockBindings()
    {
      personnelPane.ClearValue(RadPane.IsHiddenProperty);
      hardwarePane.ClearValue(RadPane.IsHiddenProperty);
      dvrPane.ClearValue(RadPane.IsHiddenProperty);
      eventsPane.ClearValue(RadPane.IsHiddenProperty);
      alarmsPane.ClearValue(RadPane.IsHiddenProperty);
      accessLevelPane.ClearValue(RadPane.IsHiddenProperty);
      var mainModel = DataContext as MainPageModel;
      personnelPane.IsHidden = mainModel.PersonnelBrowserHidden;
      hardwarePane.IsHidden = mainModel.HardwareBrowserHidden;
      dvrPane.IsHidden = mainModel.DvrBrowserHidden;
      eventsPane.IsHidden = mainModel.EventsGridHiden;
      alarmsPane.IsHidden = mainModel.AlarmsGridHidden;
      accessLevelPane.IsHidden = mainModel.AccessLevelsHidden;
    }

    #region Save/Load methods

    /// <summary>
    /// Any exception is swallowed, and ResetDockBindings runs afterwards in every case.
    /// </summary>
    private void LoadDockLayout(RadDocking radDock)
    {
      try
      {
        var operatorCached = ServiceContainer.Resolve<FlexAPI.APIKey>();
        var store = IsolatedStorageFile.GetUserStoreForApplication();
        if (!store.DirectoryExists(operatorCached.Operator)) store.CreateDirectory(operatorCached.Operator);
        // The file is named "RadDock.v1.1.xml" and stored in a folder named after the operator, so
        // each operator has a separate layout.
        string fileName = Path.Combine(operatorCached.Operator, Path.ChangeExtension("RadDock", ".v1.1.xml"));

        // If no saved file exists, the XAML layout is kept and the model flags are not changed.
        if (store.FileExists(fileName))
        {
          using (var isoStream = store.OpenFile(fileName, FileMode.Open, FileAccess.Read))
          {
            radDock.LoadLayout(isoStream);
          }
          // The restored visibility is copied into the model before ResetDockBindings. Setting a
          // two-way binding first pushes the source value onto the target, so the model's old
          // flags would otherwise override the restored layout.
          var mainModel = DataContext as MainPageModel;
          mainModel.PersonnelBrowserHidden = personnelPane.IsHidden;
          mainModel.HardwareBrowserHidden = hardwarePane.IsHidden;
          mainModel.DvrBrowserHidden = dvrPane.IsHidden;
          mainModel.EventsGridHiden = eventsPane.IsHidden;
          mainModel.AlarmsGridHidden = alarmsPane.IsHidden;
          mainModel.AccessLevelsHidden = accessLevelPane.IsHidden;
          //Content preserved
          this.personnelPane.PaneGroup.IsContentPreserved = true;
          this.hardwarePane.PaneGroup.IsContentPreserved = true;
          this.dvrPane.PaneGroup.IsContentPreserved = true;

          this.eventsPane.PaneGroup.IsContentPreserved = true;
          // After a restore, the events and alarms panes are also allowed to float.
          this.eventsPane.CanFloat = true;
          this.alarmsPane.PaneGroup.IsContentPreserved = true;
          this.alarmsPane.CanFloat = true;

          this.accessLevelPane.PaneGroup.IsContentPreserved = true;
        }
      }
      catch { }
      ResetDockBindings();
    }

    /// <summary>
    /// Exceptions are swallowed. A failure after ClearDockBindings leaves the panes unbound until
    /// the next reset.
    /// </summary>
    private void SaveDockLayout(RadDocking radDock, Boolean isExiting)
    {
      try
      {
        // Nothing is saved unless the login is valid.
        if (ServiceContainer.Resolve<LoginViewModel>().IsLoginValid)
        {
          ClearDockBindings();

          var operatorCached = ServiceContainer.Resolve<FlexAPI.APIKey>();
          var store = IsolatedStorageFile.GetUserStoreForApplication();
          if (!store.DirectoryExists(operatorCached.Operator)) store.CreateDirectory(operatorCached.Operator);

          string fileName = Path.Combine(operatorCached.Operator, Path.ChangeExtension("RadDock", ".v1.1.xml"));
          // FileMode.Create overwrites any earlier layout for this operator.
          using (var isoStream = store.OpenFile(fileName, FileMode.Create))
          {
            radDock.SaveLayout(isoStream);
          }
          if (!isExiting)
          {
            ResetDockBindings();
          }
        }
      }
      catch { }
    }

    #endregion

    #endregion

    #region RadDock

    /// <summary>
    /// When a PersonnelPane becomes active, the PersonnelTools ribbon is switched on and both
    /// personnel ribbon tabs are pointed at that pane's DataContext. Any other pane, or none,
    /// switches the tools off and clears both tabs.
    /// </summary>
    private void radDock_ActivePaneChanged(object sender, ActivePangeChangedEventArgs e)
    {
      var personnelPane = e.NewPane as PersonnelPane;
      if (personnelPane != null)
      {
        PersonnelTools.IsActive = true;
        personnelRibbonTab.DataContext = personnelPane.DataContext;
        personnelReportsRibbonTab.DataContext = personnelPane.DataContext;
      }
      else
      {
        PersonnelTools.IsActive = false;
        personnelRibbonTab.DataContext = null;
        personnelReportsRibbonTab.DataContext = null;
      }
    }
    #endregion

  }
}
