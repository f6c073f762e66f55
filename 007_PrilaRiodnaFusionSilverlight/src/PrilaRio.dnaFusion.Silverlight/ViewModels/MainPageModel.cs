/*
 * View model for the application's main page. It starts and stops a companion-app connection,
 * exposes commands for the ribbon and backstage, and keeps user preferences in isolated storage.
 * Most members are resolved or computed on demand: services come from ServiceContainer, and
 * commands are created lazily on first get and then reused. The companion's version string is
 * shared state. It begins as the sentinel "Not available", is overwritten once a connection
 * succeeds, and gates the companion commands. Direct commands are read from the cached data,
 * filtered by the profile's rights, confirmed by the user, and then sent to the web service
 * asynchronously.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Common;
using FlexAPI;
using FlexAPI.ViewModels;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Operators;
using Telerik.Windows.Controls;
using Toast;
using DelegateCommand = PrilaRio.dnaFusion.Flex.V1.DelegateCommand;
using ViewModelBase = FlexAPI.ViewModels.ViewModelBase;

namespace PrilaRio.dnaFusion.Silverlight
{
    /// <summary>
    /// Two sets of properties live here. Pane visibility flags are held in fields and always raise
    /// PropertyChanged. Preference properties read and write IsolatedStorageSettings directly, so
    /// their values persist across sessions.
    /// </summary>
    public class MainPageModel : ViewModelBase
    {
        /// <summary>
        /// The command fields are null until the matching property getter first runs; after that,
        /// the same instance is returned every time.
        /// </summary>
        private DelegateCommand _openCompanionCommand;
        private string _companionVersion;
        private object _BusyContent;
        private bool _AccessLevelsHidden;
        private bool _AlarmsGridHidden;
        private bool _DvrBrowserHidden;
        private bool _EventsGridHiden;
        private bool _HardwareBrowserHidden;
        private bool _PersonnelBrowserHidden;
        private DelegateCommand _showCompanionCommand;
        private bool _IsBackstageOpen;
        private DelegateCommand _AddPersonnelRecordCommand;
        private DelegateCommand _LoadCacheCommand;
        private DelegateCommand _LogoutCommand;
        private TypeRecord _SelectedDirectCommand;
        private DelegateCommand _ExecuteDirectCommandCommand;

        /// <summary>
        /// Only the DVR, hardware, personnel and access-level panes start hidden; the alarms and
        /// events grids keep their default of false. The CompanionVersion sentinel must be set
        /// before StartCompanion runs, because both companion commands test against that exact
        /// text.
        /// </summary>
        public MainPageModel()
        {
            DvrBrowserHidden = true;
            HardwareBrowserHidden = true;
            PersonnelBrowserHidden = true;
            AccessLevelsHidden = true;
            CompanionVersion = "Not available";
            Companion = new Companion.Companion();
            StartCompanion();
        }

        public Companion.Companion Companion { get; private set; }

        /// <summary>
        /// This is fire-and-forget because the constructor cannot await it. CompanionVersion is
        /// replaced only when the app is enabled and ConnectToCompanion returns true; otherwise it
        /// keeps its previous value.
        /// </summary>
        private async void StartCompanion()
        {
            if (Companion.UseCompanionApp)
            {
                if (await Companion.ConnectToCompanion())
                {
                    CompanionVersion = await Companion.CompanionVersion();
                }
            }
        }

        public void StopCompanion()
        {
            Companion.DisconnectFromCompanion();
        }

        public DelegateCommand OpenCompanionCommand
        {
            get
            {
                // The can-execute test compares against the same literal the constructor assigns.
                // ListenOn is given the CompanionVersion property, which that test depends on.
                return _openCompanionCommand ?? (_openCompanionCommand = new DelegateCommand(
                    p =>
                    {
                        Companion.OpenCommanion();
                    },
                    p => CompanionVersion != "Not available"
                ).ListenOn(this, p => p.CompanionVersion));
            }
        }

        public string CompanionVersion
        {
            get { return _companionVersion; }
            set
            {
                // The value is compared first, so assigning the same string twice raises no
                // notification.
                if (_companionVersion != value)
                {
                    _companionVersion = value;
                    RaisePropertyChanged("CompanionVersion");
                }
            }
        }

        /// <summary>
        /// The XAP file name is stripped from the host's source URI, and a downloadcompanion path
        /// segment is appended. The whole URI is lower-cased before matching, so the replacement
        /// ignores case. Example: a source path of /app/Web/PrilaRio.dnaFusion.Silverlight.xap
        /// becomes /app/web/prilario.dnafusion.silverlight.xap. Removing
        /// "web/prilario.dnafusion.silverlight.xap" leaves /app/, TrimEnd removes the trailing
        /// slash, and the result ends in /app/downloadcompanion.
        /// </summary>
        public Uri CompanionDownloadLink
        {
            get
            {
                // The longer "web/..." pattern is replaced first. If the bare file name were
                // removed first, a stray "web/" segment would be left in the path.
                string url = Application.Current.Host.Source.ToString().ToLower().Replace("web/prilario.dnafusion.silverlight.xap", "").Replace("prilario.dnafusion.silverlight.xap", "").TrimEnd('/');
                UriBuilder link = new UriBuilder(url);
                link.Path = link.Path + "/downloadcompanion";
                return link.Uri;
            }
        }

        public object BusyContent
        {
            get { return _BusyContent; }
            set
            {
                if (_BusyContent != value)
                {
                    _BusyContent = value;
                    RaisePropertyChanged("BusyContent");
                }
            }
        }

        /// <summary>
        /// This and the other visibility flags below raise PropertyChanged on every assignment,
        /// even when the value has not changed.
        /// </summary>
        public bool AccessLevelsHidden
        {
            get { return _AccessLevelsHidden; }
            set
            {
                _AccessLevelsHidden = value;
                RaisePropertyChanged("AccessLevelsHidden");
            }
        }

        public bool AlarmsGridHidden
        {
            get { return _AlarmsGridHidden; }
            set
            {
                _AlarmsGridHidden = value;
                RaisePropertyChanged("AlarmsGridHidden");
            }
        }

        public bool DvrBrowserHidden
        {
            get { return _DvrBrowserHidden; }
            set
            {
                _DvrBrowserHidden = value;
                RaisePropertyChanged("DvrBrowserHidden");
            }
        }

        public bool EventsGridHiden
        {
            get { return _EventsGridHiden; }
            set
            {
                _EventsGridHiden = value;
                RaisePropertyChanged("EventsGridHiden");
            }
        }

        public bool HardwareBrowserHidden
        {
            get { return _HardwareBrowserHidden; }
            set
            {
                _HardwareBrowserHidden = value;
                RaisePropertyChanged("HardwareBrowserHidden");
            }
        }

        public bool PersonnelBrowserHidden
        {
            get { return _PersonnelBrowserHidden; }
            set
            {
                _PersonnelBrowserHidden = value;
                RaisePropertyChanged("PersonnelBrowserHidden");
            }
        }

        /// <summary>
        /// Reads and writes the shared Office2013 palette, so a change affects every control that
        /// uses that palette, not just this view.
        /// </summary>
        public Color AccentColor
        {
            get { return Office2013Palette.Palette.AccentColor; }
            set
            {
                if (Office2013Palette.Palette.AccentColor != value)
                {
                    Office2013Palette.Palette.AccentColor = value;
                    RaisePropertyChanged("AccentColor");
                }
            }
        }

        /// <summary>
        /// Falls back to White when nothing has been stored yet. The setter saves the choice and
        /// applies the preset immediately, but it raises no change notification.
        /// </summary>
        public Office2013Palette.ColorVariation Office2013Color
        {
            get
            {
                var settings = IsolatedStorageSettings.ApplicationSettings;
                return settings.Contains("Office2013Color") ? (Office2013Palette.ColorVariation) settings["Office2013Color"] : Office2013Palette.ColorVariation.White;
            }
            set
            {
                IsolatedStorageSettings.ApplicationSettings["Office2013Color"] = value;
                Office2013Palette.LoadPreset(value);
            }
        }

        /// <summary>
        /// The getter reports only the stored preference and returns false when none exists; it
        /// does not query the live SiAuto.Si state.
        /// </summary>
        public bool SiEnabled
        {
            get
            {
                var settings = IsolatedStorageSettings.ApplicationSettings;
                return settings.Contains("SiEnabled") && (bool)settings["SiEnabled"];
            }
            set
            {
                try
                {
                    // When enabling, Si is switched off first, so the connection string is
                    // assigned while it is disabled and then switched on again. When disabling,
                    // the connections are updated and Enabled is set to false.
                    if (value)
                    {
                        SiAuto.Si.Enabled = false;
                    }
                    SiAuto.Si.Connections = SiConnectionString;
                    SiAuto.Si.Enabled = value;
                }
                catch (Exception)
                {
                }
                // This runs after the try block, so the preference is saved even if configuring Si
                // threw and the exception was swallowed.
                IsolatedStorageSettings.ApplicationSettings["SiEnabled"] = value;
            }
        }

        public string SiConnectionString
        {
            get
            {
                var settings = IsolatedStorageSettings.ApplicationSettings;
                // The built-in tcp default is used both when the key is missing and when the
                // stored value is null.
                return settings.Contains("SiConnectionString") ? ((string) settings["SiConnectionString"]) ?? "tcp(timeout=\"1000\", reconnect=\"true\", reconnect.interval=\"60\")" : "tcp(timeout=\"1000\", reconnect=\"true\", reconnect.interval=\"60\")";
            }
            set { IsolatedStorageSettings.ApplicationSettings["SiConnectionString"] = value; }
        }

        public int CameraTimeout
        {
            get
            {
                var settings = IsolatedStorageSettings.ApplicationSettings;
                // Defaults to 500 when the key has never been written.
                return settings.Contains("CameraTimeout") ? (int)settings["CameraTimeout"] : 500;
            }
            set { IsolatedStorageSettings.ApplicationSettings["CameraTimeout"] = value; }
        }

        public int MilestoneQuality
        {
            get
            {
                var settings = IsolatedStorageSettings.ApplicationSettings;
                // Defaults to 75 when the key has never been written.
                return settings.Contains("MilestoneQuality") ? (int)settings["MilestoneQuality"] : 75;
            }
            set { IsolatedStorageSettings.ApplicationSettings["MilestoneQuality"] = value; }
        }

        public bool MilestoneKeepAspectRatio
        {
            get
            {
                var settings = IsolatedStorageSettings.ApplicationSettings;
                // A missing key reads as true, so this option is on until it is explicitly stored
                // as false.
                return !settings.Contains("MilestoneKeepAspectRatio") || (bool)settings["MilestoneKeepAspectRatio"];
            }
            set { IsolatedStorageSettings.ApplicationSettings["MilestoneKeepAspectRatio"] = value; }
        }

        public bool MilestoneKeyFramesOnly
        {
            get
            {
                var settings = IsolatedStorageSettings.ApplicationSettings;
                // This uses the same default-true rule as the aspect-ratio setting above.
                return !settings.Contains("MilestoneKeyFramesOnly") || (bool)settings["MilestoneKeyFramesOnly"];
            }
            set { IsolatedStorageSettings.ApplicationSettings["MilestoneKeyFramesOnly"] = value; }
        }

        /// <summary>
        /// This property is backed by the Companion object rather than by isolated storage here.
        /// Setting it to true starts a fresh connection attempt; setting it to false disconnects.
        /// </summary>
        public bool UseCompanionApp
        {
            get { return Companion.UseCompanionApp; }
            set
            {
                Companion.UseCompanionApp = value;
                RaisePropertyChanged("UseCompanionApp");
                if (value)
                {
                    StartCompanion();
                }
                else
                {
                    StopCompanion();
                }
            }
        }

        public DelegateCommand ShowCompanionCommand
        {
            get
            {
                // This has the same enable rule and ListenOn wiring as OpenCompanionCommand.
                return _showCompanionCommand ?? (_showCompanionCommand = new DelegateCommand(
                    p =>
                    {
                    },
                    p => CompanionVersion != "Not available"
                ).ListenOn(this, p => p.CompanionVersion));
            }
        }

        public bool IsBackstageOpen
        {
            get { return _IsBackstageOpen; }
            set
            {
                _IsBackstageOpen = value;
                RaisePropertyChanged("IsBackstageOpen");
            }
        }


        /// <summary>
        /// After the pane is added, the backstage is closed so the new record is visible.
        /// </summary>
        public DelegateCommand AddPersonnelRecordCommand
        {
            get
            {
                return _AddPersonnelRecordCommand ?? (_AddPersonnelRecordCommand = new DelegateCommand(
                    p =>
                    {
                        AddPersonnelRecord();
                        IsBackstageOpen = false;
                    }
                ));
            }
        }

        /// <summary>
        /// A pane is added only when the docking host is a RadSplitContainer containing at least
        /// one RadPaneGroup; otherwise the call does nothing. The pane goes into the first such
        /// group.
        /// </summary>
        public void AddPersonnelRecord()
        {
            var docking = ServiceContainer.Resolve<RadDocking>();
            var splitContainer = docking.DocumentHost as RadSplitContainer;
            if (splitContainer != null)
            {
                var paneGroup = splitContainer.Items.OfType<RadPaneGroup>().FirstOrDefault();
                if (paneGroup != null)
                {
                    var personnelPane = new PersonnelPane(-1);
                    // Excluding the pane from layout saving keeps this ad-hoc record pane out of
                    // any persisted docking layout.
                    personnelPane.SetValue(RadDocking.ExcludedFromLayoutSaveProperty, true);
                    paneGroup.Items.Add(personnelPane);
                }
            }

        }

        public DelegateCommand LoadCacheCommand
        {
            get
            {
                return _LoadCacheCommand ?? (_LoadCacheCommand = new DelegateCommand(
                    p =>
                    {
                        LoadCache();
                    }
                ));
            }
        }

        /// <summary>
        /// Shows a busy toast that the user cannot cancel. The LoadCacheModel receives the toast's
        /// dispatcher, so its updates can be marshalled to the toast's thread. If the style
        /// resource is missing or is not a Style, the as cast yields null.
        /// </summary>
        public void LoadCache()
        {
            var toastStyle = Application.Current.Resources["LoadCacheToastStyle"] as Style;
            var toast = ServiceContainer.Resolve<Toast.Toast>();
            var notification = new ToastBusyNotification(toast)
                               {
                                   Cancellable = false,
                                   Style = toastStyle,
                                   Title = "Loading Cache.",
                                   DataContext = new LoadCacheModel(toast.Dispatcher)
                               };
            notification.Show();
        }

        public DelegateCommand LogoutCommand
        {
            get { return _LogoutCommand ?? (_LogoutCommand = new DelegateCommand(p => ServiceContainer.Resolve<LoginViewModel>().Logout())); }
        }

        /// <summary>
        /// Read straight from the cached data on every access; nothing is copied into this view
        /// model.
        /// </summary>
        public string[] CanInvoke
        {
            get { return ServiceContainer.Resolve<CachedData>().CanInvoke; }
        }

        /// <summary>
        /// Recomputed on every get, so each binding evaluation filters and sorts the cached list
        /// again.
        /// </summary>
        public IEnumerable<TypeRecord> DirectCommands
        {
            get { return LoadDirectCommands(); }
        }

        /// <summary>
        /// A command is kept only when the profile's value for the right named
        /// DirectCmds_&lt;ID&gt; equals 1. For example, ID 7 maps to the UserRights member
        /// DirectCmds_7. Every cached command ID must have a matching enum member, because
        /// Enum.Parse is case-sensitive here and throws for an unknown name. The result is ordered
        /// by Description.
        /// </summary>
        private IEnumerable<TypeRecord> LoadDirectCommands()
        {
            var availableCommands = new List<TypeRecord>();
            var cachedData = ServiceContainer.Resolve<CachedData>();
            foreach (
                var command in
                    cachedData.DirectCommands.Where(
                        command =>
                        UserRightsExtension.Value(
                            (UserRights) Enum.Parse(typeof (UserRights), string.Format("DirectCmds_{0}", command.ID), false),
                            cachedData.Profile) == 1))
            {
                availableCommands.Add(command);
            }
            return availableCommands.OrderBy(p => p.Description);
        }

        public IEnumerable<string> AvailableTemplates
        {
            get
            {
                var cachedData = ServiceContainer.Resolve<CachedData>();
                return cachedData.AvailableTemplates;
            }
        }

        /// <summary>
        /// Raises PropertyChanged on every assignment, including the reset to null made after the
        /// confirmation dialog.
        /// </summary>
        public TypeRecord SelectedDirectCommand
        {
            get { return _SelectedDirectCommand; }
            set
            {
                _SelectedDirectCommand = value;
                RaisePropertyChanged("SelectedDirectCommand");
            }
        }

        public DelegateCommand ExecuteDirectCommandCommand
        {
            get
            {
                return _ExecuteDirectCommandCommand ?? (_ExecuteDirectCommandCommand = new DelegateCommand(
                    p =>
                    {
                        // With nothing selected the command does nothing; no dialog is shown.
                        if (SelectedDirectCommand != null)
                        {
                            string query = string.Format("Do you wish to execute \"{0}\" direct command.\nDo you want to continue?",
                                                         SelectedDirectCommand.Description);
                            // The callback reads SelectedDirectCommand when the dialog closes, not
                            // when it opened. The selection is cleared whether the user confirms
                            // or cancels, so the combo box resets either way.
                            RadWindow.Confirm(query, (s, e) =>
                                                     {
                                                         if (e.DialogResult == true)
                                                         {
                                                             ExecuteDirectCommand(SelectedDirectCommand);
                                                         }
                                                         SelectedDirectCommand = null;
                                                     });
                        }
                    }
                ));
            }
        }

        /// <summary>
        /// A null command or an empty ServiceUrl makes this a no-op and gives no feedback.
        /// Otherwise a new service proxy is created for each call and the request is sent
        /// asynchronously with the API key's string form.
        /// </summary>
        private void ExecuteDirectCommand(TypeRecord command)
        {
            if (command != null)
            {
                var flexApiConfig = ServiceContainer.Resolve<Config>();
                var url = flexApiConfig.ServiceUrl;
                if (!string.IsNullOrEmpty(url))
                {
                    var service = new FlexV1_DNAFusion {Url = url};
                    // The completion callback may run off the UI thread. Both the success toast
                    // and the error toast are therefore posted through ISynchronizeInvoke instead
                    // of being shown directly.
                    service.BeginExecuteDirectCommand(ServiceContainer.Resolve<APIKey>().ToString(), command.ID, lAsyncResult =>
                                                                                                                  {
                                                                                                                      try
                                                                                                                      {
                                                                                                                          // EndExecuteDirectCommand rethrows any failure from
                                                                                                                          // the call. The catch below turns it into an error
                                                                                                                          // toast that shows the exception message and the
                                                                                                                          // command's description.
                                                                                                                          service.EndExecuteDirectCommand(lAsyncResult);
                                                                                                                          ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() => ServiceContainer.Resolve<Toast.Toast>().Success(string.Format("Direct command \"{0}\" was executed.", command.Description))), null);
                                                                                                                      }
                                                                                                                      catch (Exception ex)
                                                                                                                      {
                                                                                                                          ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() => ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, string.Format("Error executing direct command \"{0}\".", command.Description))), null);
                                                                                                                      }
                                                                                                                  }, null, default(System.Threading.CancellationToken));
                }
            }
        }

    }
}
