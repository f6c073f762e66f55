/*
 * Keeps a live list of access-control events for a Silverlight view and offers context-menu
 * commands on those events. On construction it loads a first batch from the Flex events service.
 * It then uses an empty Storyboard as a timer: each time it completes, newer events are fetched
 * and the timer is restarted, so there is a five-second wait between polls. _lastIndex carries the
 * next key to request from one poll to the next, and _pollActive decides whether the chain of
 * polls goes on. Commands first resolve the clicked event through EventFromCommandParameter, then
 * open docked panes, call the Flex service to change a card's state, or show trace and access
 * dialogs. Results of the card calls are reported as toasts posted through ISynchronizeInvoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using FJ.Core;
using FlexAPI;
using FlexAPI.ViewModels;
using Common;
using PrilaRio.dnaFusion.Flex.V1;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Docking;
using Telerik.Windows.Data;
using PrilaRio.dnaFusion.Operators;
using Toast;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class EventsViewModel : ViewModelBase
    {
        /// <summary>
        /// Row currently selected in the view; the setter raises a change only when a different
        /// instance is assigned.
        /// </summary>
        private DNAFusionEvent _selectedEvent;
        /// <summary>
        /// Key sent on the next poll: one past the UniqueKey of the first event in the last
        /// non-empty result, or -1 after a reload that returned nothing. For example, a first event
        /// with key 1041 sets it to 1042.
        /// </summary>
        private Int64 _lastIndex;
        /// <summary>
        /// Empty storyboard used only as a timer. Its Completed event fires after PollRate and
        /// triggers the next fetch. StartTimer creates a new one on each call.
        /// </summary>
        private Storyboard _fStoryBoard;
        /// <summary>
        /// True while polling should go on. GetEvents checks it after each fetch before restarting
        /// the storyboard, so StopPolling still ends the chain when a fetch is in flight.
        /// </summary>
        private bool _pollActive = false;

        /// <summary>
        /// Both collections are created before GetRecentEvents runs, because it reads Filters and
        /// fills Events. In the designer no service call is made.
        /// </summary>
        public EventsViewModel()
        {
            Events = new RadObservableCollection<DNAFusionEvent>();
            Filters = new List<DNAEventFilter>();

            if (!DesignerProperties.IsInDesignTool)
                GetRecentEvents();
        }

        /// <summary>
        /// Polling is stopped first so the storyboard's Completed handler is unhooked before the
        /// event list is cleared and disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                StopPolling();
                Events.ClearAndDispose(null, true);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Bound list of displayed events; GetRecentEvents replaces its contents and each poll
        /// inserts new rows at the top.
        /// </summary>
        public RadObservableCollection<DNAFusionEvent> Events
        {
            get;
            set;
        }

        /// <summary>
        /// Sent as an array with every request, both on reload and on each poll, so a change takes
        /// effect on the next request.
        /// </summary>
        public List<DNAEventFilter> Filters
        {
            get;
            set;
        }

        public DNAFusionEvent SelectedEvent
        {
            get
            {
                return _selectedEvent;
            }
            set
            {
                if (_selectedEvent == value)
                    return;

                _selectedEvent = value;
                RaisePropertyChanged("SelectedEvent");
            }
        }

        /// <summary>
        /// Reloads from scratch. It stops any polling, checks that the profile's rights enable
        /// real-time event display, fetches a fresh batch, replaces the list and restarts polling.
        /// Without that right nothing is fetched and polling stays stopped. It is async void and is
        /// called without awaiting, so the constructor returns before the events arrive.
        /// </summary>
        public async void GetRecentEvents()
        {
            // Stopping first unhooks the old storyboard, so a poll still in flight cannot restart
            // it after this reload.
            if (_pollActive)
                StopPolling();

            var cachedData = ServiceContainer.Resolve<CachedData>();
            if (UserRights.RightsRealTimeDisplayEvents.ToControlPermissions(cachedData.Profile.Rights).IsEnabled)
            {
                IsBusy = true;
                var service = new FlexV1_Events
                {
                    Url = ServiceContainer.Resolve<Config>().ServiceUrl
                };

                try
                {
                    // Passes -1 where GetEvents passes _lastIndex, and 20 where GetEvents passes
                    // 200, so this request is not tied to a previous key.
                    var events = await service.Get(ServiceContainer.Resolve<APIKey>(), -1, -1, 20, Filters.ToArray());

                    // The list is cleared and the key reset before checking the result, so an
                    // empty or null result leaves the next poll starting from -1.
                    Events.Clear();
                    _lastIndex = -1;
                    if (events != null && events.Length > 0)
                    {
                        // The key comes from the first returned event even when that event is not
                        // displayed. Only events with Display set are added, so hidden events
                        // still move the key forward.
                        _lastIndex = events.First().UniqueKey + 1;
                        events.Where(p => p.Display).ForEach(p => Events.Add(p));
                    }
                }
                catch (Exception ex)
                {
                    ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error loading recent events.");
                }

                // The timer is restarted even after a failed load, so polling resumes. IsBusy is
                // cleared only after that.
                StartTimer();
                IsBusy = false;
            }
        }

        /// <summary>
        /// Clears the flag and unsubscribes from the storyboard. The reference is kept; StartTimer
        /// replaces it with a new storyboard.
        /// </summary>
        private void StopPolling()
        {
            _pollActive = false;
            if (_fStoryBoard != null)
            {
                _fStoryBoard.Stop();
                _fStoryBoard.Completed -= fStoryBoard_Completed;
            }
        }

        /// <summary>
        /// Fixed five-second wait, used only as the storyboard's duration.
        /// </summary>
        private Duration PollRate()
        {
            return new Duration(TimeSpan.FromSeconds(5));
        }

        /// <summary>
        /// Each call builds and subscribes a new storyboard; StopPolling is the only place that
        /// unsubscribes.
        /// </summary>
        public void StartTimer()
        {
            _pollActive = true;
            _fStoryBoard = new Storyboard { Duration = PollRate() };
            _fStoryBoard.Completed += fStoryBoard_Completed;
            _fStoryBoard.Begin();
        }

        /// <summary>
        /// The storyboard completes once per Begin; GetEvents calls Begin again at its end, which
        /// keeps the polling chain going.
        /// </summary>
        private void fStoryBoard_Completed(object sender, EventArgs e)
        {
            GetEvents();
        }

        /// <summary>
        /// Fetches up to 200 events starting at _lastIndex and inserts the displayed ones at the
        /// top, in the order returned. Errors are swallowed, so a failed poll just waits for the
        /// next cycle with the same key. Example: the result holds keys 50, 49 and 48, with 49 not
        /// displayed. Then 50 goes to row 0, 48 goes to row 1, and _lastIndex becomes 51.
        /// </summary>
        private async void GetEvents()
        {
            var service = new FlexV1_Events
            {
                Url = ServiceContainer.Resolve<Config>().ServiceUrl
            };

            try
            {
                // Filters is copied to an array at the time of the call, so a change to the list
                // during the await does not affect this request.
                var events = await service.Get(ServiceContainer.Resolve<APIKey>(), _lastIndex, -1, 200, Filters.ToArray());
                if (events != null && events.Length > 0)
                {
                    _lastIndex = events.First().UniqueKey + 1;
                    // The index counts only inserted events, so the new rows stay in returned
                    // order above the existing rows.
                    var index = 0;
                    events.Where(p => p.Display).ForEach(p =>
                    {
                        Events.Insert(index, p);
                        index++;
                    });
                }
            }
            catch (Exception)
            {
            }

            // The same storyboard is begun again only if polling is still active. If StopPolling
            // ran during the await, the chain ends here.
            if (_pollActive)
                _fStoryBoard.Begin();
        }

        //
        // ShowPersonnelRecordCommand
        //
        private DelegateCommand _showPersonnelRecordCommand;

        /// <summary>
        /// Accepts three kinds of parameter: the event itself, a RadContextMenu opened on a grid
        /// row, or a RadMenuItem whose menu is such a context menu. In the menu cases the event is
        /// the clicked row's DataContext. Any other type, no clicked row, or a row bound to
        /// something else yields null, and every command treats null as "nothing to do".
        /// </summary>
        private DNAFusionEvent EventFromCommandParameter(object parameter)
        {
            if (parameter.IsOfTypeOrInherits<DNAFusionEvent>())
                return (DNAFusionEvent)parameter;

            if (parameter.IsOfTypeOrInherits<RadContextMenu>())
            {
                var menu = (RadContextMenu)parameter;
                var row = menu.GetClickedElement<Telerik.Windows.Controls.GridView.GridViewRow>();
                if (row != null)
                    return row.DataContext as DNAFusionEvent;
            }

            if (parameter.IsOfTypeOrInherits<RadMenuItem>())
            {
                var itm = (RadMenuItem)parameter;
                var menu = itm.Menu as RadContextMenu;
                if (menu != null)
                {
                    var row = menu.GetClickedElement<Telerik.Windows.Controls.GridView.GridViewRow>();
                    if (row != null)
                        return row.DataContext as DNAFusionEvent;
                }
            }

            return null;
        }

        /// <summary>
        /// Enabled only for card events whose UserID is not -1. Executing it opens or focuses that
        /// person's record pane.
        /// </summary>
        public DelegateCommand ShowPersonnelRecordCommand
        {
            get
            {
                return _showPersonnelRecordCommand ?? (_showPersonnelRecordCommand = new DelegateCommand(p =>
                {
                    var evnt = EventFromCommandParameter(p);
                    if (evnt != null)
                        ShowPersonnelRecord(evnt.UserID);
                }, p =>
                {
                    var evnt = EventFromCommandParameter(p);
                    return evnt != null && evnt.IsCardEvent && evnt.UserID != -1;
                }));
            }
        }

        /// <summary>
        /// Looks in the first RadPaneGroup of the docking's document host for a PersonnelPane for
        /// this user. An existing pane is only activated. Otherwise a new one is created, excluded
        /// from saved layouts, added and activated. The method does nothing if the host is not a
        /// split container or has no pane group.
        /// </summary>
        private void ShowPersonnelRecord(int userId)
        {
            var docking = ServiceContainer.Resolve<RadDocking>();
            var panes = docking.DocumentHost as RadSplitContainer;

            if (panes == null)
                return;

            var paneGroup = panes.Items.OfType<RadPaneGroup>().FirstOrDefault();
            if (paneGroup == null)
                return;

            var item = paneGroup.Items.OfType<PersonnelPane>().FirstOrDefault(p => p.UserID == userId);
            if (item == null)
            {
                item = new PersonnelPane(userId);
                item.SetValue(RadDocking.ExcludedFromLayoutSaveProperty, true);
                paneGroup.Items.Add(item);
                item.Activate();
            }
            else
                item.Activate();
        }

        //
        // ActivateCredentialByCardNumberCommand
        //
        private DelegateCommand _ActivateCredentialCommand;

        /// <summary>
        /// Rebuilt from cached data on every get, so the list reflects the cache at the moment it
        /// is read.
        /// </summary>
        public IEnumerable<TypeRecord> CardTypes
        {
            get
            {
                return LoadCardTypes();
            }
        }

        /// <summary>
        /// Leaves out the card type whose ID is 3, then sorts the rest by Description. The sort
        /// runs over a copied list, not the cache itself.
        /// </summary>
        private IEnumerable<TypeRecord> LoadCardTypes()
        {
            var cachedData = ServiceContainer.Resolve<CachedData>();
            var cardTypes = new List<TypeRecord>(cachedData.CardTypes.Where(p => p.ID != 3));
            return from p in cardTypes orderby p.Description select p;
        }

        /// <summary>
        /// All disabled reasons from the cache, sorted by Description and rebuilt on every get.
        /// </summary>
        public IEnumerable<TypeRecord> DisabledReasons
        {
            get
            {
                return LoadDisabledReasons();
            }
        }

        private IEnumerable<TypeRecord> LoadDisabledReasons()
        {
            var cachedData = ServiceContainer.Resolve<CachedData>();
            var reasons = new List<TypeRecord>(cachedData.DisabledReasons);
            return from p in reasons orderby p.Description select p;
        }

        /// <summary>
        /// The parameter must be a FrameworkElement whose DataContext is the chosen TypeRecord,
        /// such as a menu item bound to a CardTypes entry. The same parameter must also resolve to
        /// an event through EventFromCommandParameter. PIV card events are activated by CardNumber
        /// and other card events by LegacyCardNumber. CanExecute checks only the event, not the
        /// TypeRecord.
        /// </summary>
        public DelegateCommand ActivateCredentialCommand
        {
            get
            {
                return _ActivateCredentialCommand ?? (_ActivateCredentialCommand = new DelegateCommand(p =>
                {
                    var fe = p as FrameworkElement;
                    if (fe == null)
                        return;

                    var cmd = fe.DataContext as TypeRecord;
                    if (cmd == null)
                        return;

                    var evnt = EventFromCommandParameter(p);
                    if (evnt != null && evnt.IsCardEvent)
                    {
                        if (evnt.IsPivCardEvent)
                            ActivateCredential(evnt.CardNumber, cmd);
                        else
                            ActivateLegacyCredential(evnt.LegacyCardNumber, cmd);
                    }
                }, p =>
                {
                    var evnt = EventFromCommandParameter(p);
                    return evnt != null && evnt.IsCardEvent;
                }));
            }
        }

        /// <summary>
        /// Starts the service call and returns at once; the outcome is reported only by a toast. An
        /// empty service URL makes it do nothing, with no message. The type's ID is sent, and its
        /// Description appears in the success message.
        /// </summary>
        private void ActivateLegacyCredential(string legacyCardNumber, TypeRecord command)
        {
            // never call if command null, that would reset the credential!
            if (command != null)
            {
                var serviceUrl = ServiceContainer.Resolve<Config>().ServiceUrl;
                if (!string.IsNullOrEmpty(serviceUrl))
                {
                    var service = new FlexV1
                    {
                        Url = serviceUrl
                    };

                    service.BeginActivateCredentialByLegacyCardNumber
                    (
                        ServiceContainer.Resolve<APIKey>().ToString(),
                        legacyCardNumber,
                        command.ID,
                        result =>
                        {
                            try
                            {
                                // The End call raises any fault from the service, and the catch
                                // reports it. The success toast is posted only after End returns.
                                service.EndActivateCredentialByLegacyCardNumber(result);

                                // The callback does not assume it runs on the UI thread, so both
                                // toasts are posted through ISynchronizeInvoke.
                                ServiceContainer.Resolve<ISynchronizeInvoke>()
                                    .BeginInvoke(new Action(() =>
                                        ServiceContainer.Resolve<Toast.Toast>()
                                            .Success(string.Format("Card \"{0}\" was set to type \"{1}\".", legacyCardNumber, command.Description))),
                                            null);
                            }
                            catch (Exception ex)
                            {
                                ServiceContainer.Resolve<ISynchronizeInvoke>()
                                    .BeginInvoke(new Action(() =>
                                        ServiceContainer.Resolve<Toast.Toast>()
                                            .Error(ex.Message, string.Format("Error activating card \"{0}\".", legacyCardNumber))),
                                            null);
                            }
                        },
                        null
                    );
                }
            }
        }

        /// <summary>
        /// Same flow as ActivateLegacyCredential, but it sends the PIV card number to the
        /// ByCardNumber operations.
        /// </summary>
        private void ActivateCredential(string cardNumber, TypeRecord command)
        {
            // never call if command null, that would reset the credential!
            if (command != null)
            {
                var serviceUrl = ServiceContainer.Resolve<Config>().ServiceUrl;
                if (!string.IsNullOrEmpty(serviceUrl))
                {
                    var service = new FlexV1
                    {
                        Url = serviceUrl
                    };

                    service.BeginActivateCredentialByCardNumber
                    (
                        ServiceContainer.Resolve<APIKey>().ToString(),
                        cardNumber,
                        command.ID,
                        result =>
                        {
                            try
                            {
                                // The End call raises any service fault into the catch below, so
                                // success is reported only when the call completed.
                                service.EndActivateCredentialByCardNumber(result);

                                ServiceContainer.Resolve<ISynchronizeInvoke>()
                                    .BeginInvoke(new Action(() =>
                                        ServiceContainer.Resolve<Toast.Toast>()
                                            .Success(string.Format("Card \"{0}\" was set to type \"{1}\".", cardNumber, command.Description))),
                                            null);
                            }
                            catch (Exception ex)
                            {
                                ServiceContainer.Resolve<ISynchronizeInvoke>()
                                    .BeginInvoke(new Action(() =>
                                        ServiceContainer.Resolve<Toast.Toast>()
                                            .Error(ex.Message, string.Format("Error activating card \"{0}\".", cardNumber))),
                                            null);
                            }
                        },
                        null
                    );
                }
            }
        }

        //
        // DeactivateCredentialByCardNumberCommand
        //
        private DelegateCommand _DeactivateCredentialCommand;

        /// <summary>
        /// Same parameter rules as ActivateCredentialCommand. Here the TypeRecord's ID is sent to
        /// the deactivate operations, and its Description is reported as the reason set on the
        /// card.
        /// </summary>
        public DelegateCommand DeactivateCredentialCommand
        {
            get
            {
                return _DeactivateCredentialCommand ?? (_DeactivateCredentialCommand = new DelegateCommand(p =>
                {
                    var fe = p as FrameworkElement;
                    if (fe == null)
                        return;

                    var cmd = fe.DataContext as TypeRecord;
                    if (cmd == null)
                        return;

                    var evnt = EventFromCommandParameter(p);
                    if (evnt != null && evnt.IsCardEvent)
                    {
                        if (evnt.IsPivCardEvent)
                            DeactivateCredential(evnt.CardNumber, cmd);
                        else
                            DeactivateLegacyCredential(evnt.LegacyCardNumber, cmd);
                    }
                }, p =>
                {
                    var evnt = EventFromCommandParameter(p);
                    return evnt != null && evnt.IsCardEvent;
                }));
            }
        }

        /// <summary>
        /// Starts the legacy deactivate call and reports the result as a toast posted through
        /// ISynchronizeInvoke. Nothing happens when the service URL is empty.
        /// </summary>
        private void DeactivateLegacyCredential(string legacyCardNumber, TypeRecord command)
        {
            // never call if command null, that would reset the credential!
            if (command != null)
            {
                var serviceUrl = ServiceContainer.Resolve<Config>().ServiceUrl;
                if (!string.IsNullOrEmpty(serviceUrl))
                {
                    var service = new FlexV1
                    {
                        Url = serviceUrl
                    };

                    service.BeginDeactivateCredentialByLegacyCardNumber
                    (
                        ServiceContainer.Resolve<APIKey>().ToString(),
                        legacyCardNumber,
                        command.ID,
                        result =>
                        {
                            try
                            {
                                // Service faults surface here and are shown as a "deactivating"
                                // error with the legacy card number.
                                service.EndDeactivateCredentialByLegacyCardNumber(result);

                                ServiceContainer.Resolve<ISynchronizeInvoke>()
                                    .BeginInvoke(new Action(() =>
                                    ServiceContainer.Resolve<Toast.Toast>()
                                        .Success(string.Format("Card \"{0}\" was disabled and reason set to \"{1}\".", legacyCardNumber, command.Description))),
                                            null);
                            }
                            catch (Exception ex)
                            {
                                ServiceContainer.Resolve<ISynchronizeInvoke>()
                                    .BeginInvoke(new Action(() =>
                                        ServiceContainer.Resolve<Toast.Toast>()
                                            .Error(ex.Message, string.Format("Error deactivating card \"{0}\".", legacyCardNumber))),
                                                null);
                            }
                        },
                        null
                    );
                }
            }
        }

        /// <summary>
        /// Same as DeactivateLegacyCredential, but it targets the PIV card number through the
        /// ByCardNumber operations.
        /// </summary>
        private void DeactivateCredential(string cardNumber, TypeRecord command)
        {
            // never call if command null, that would reset the credential!
            if (command != null)
            {
                var serviceUrl = ServiceContainer.Resolve<Config>().ServiceUrl;
                if (!string.IsNullOrEmpty(serviceUrl))
                {
                    var service = new FlexV1
                    {
                        Url = serviceUrl
                    };

                    service.BeginDeactivateCredentialByCardNumber
                    (
                        ServiceContainer.Resolve<APIKey>().ToString(),
                        cardNumber,
                        command.ID,
                        result =>
                        {
                            try
                            {
                                // Service faults surface here; the error toast names the PIV card
                                // number.
                                service.EndDeactivateCredentialByCardNumber(result);

                                ServiceContainer.Resolve<ISynchronizeInvoke>()
                                    .BeginInvoke(new Action(() =>
                                        ServiceContainer.Resolve<Toast.Toast>()
                                            .Success(string.Format("Card \"{0}\" was disabled and reason set to \"{1}\".", cardNumber, command.Description))),
                                                null);
                            }
                            catch (Exception ex)
                            {
                                ServiceContainer.Resolve<ISynchronizeInvoke>()
                                    .BeginInvoke(new Action(() =>
                                        ServiceContainer.Resolve<Toast.Toast>()
                                            .Error(ex.Message, string.Format("Error deactivating card \"{0}\".", cardNumber))),
                                                null);
                            }
                        },
                        null
                    );
                }
            }
        }

        //
        // ShowVideoStreamCommand
        //
        private DelegateCommand _showVideoStreamCommand;

        /// <summary>
        /// The camera is found in the cached Cameras by matching CameraNumber to the event's
        /// CameraID. CanExecute only checks that CameraID is greater than -1, so when no cached
        /// camera matches, executing does nothing.
        /// </summary>
        public DelegateCommand ShowVideoStreamCommand
        {
            get
            {
                return (_showVideoStreamCommand ?? (_showVideoStreamCommand = new DelegateCommand(p =>
                {
                    var evnt = EventFromCommandParameter(p);
                    if (evnt != null)
                    {
                        var cachedData = ServiceContainer.Resolve<CachedData>();
                        var camera = cachedData.Cameras.FirstOrDefault(c => c.CameraNumber == evnt.CameraID);
                        if (camera != null)
                            ShowVideoStream(camera);
                    }
                }, p =>
                {
                    var evnt = EventFromCommandParameter(p);
                    return evnt != null && evnt.CameraID > -1;
                })));
            }
        }

        /// <summary>
        /// Reuses an open ViewCameraPane whose camera has the same Index and activates it.
        /// Otherwise it builds a floating split container at (250, 50), sized 640 by 480. Inside it
        /// goes a content-preserving pane group and a new pane titled with the camera description,
        /// excluded from saved layouts.
        /// </summary>
        private void ShowVideoStream(PrilaRio.dnaFusion.Flex.V1.Cameras.DNACamera camera)
        {
            var docking = ServiceContainer.Resolve<RadDocking>();
            var pane = docking.Panes.OfType<ViewCameraPane>().FirstOrDefault(p => p.Camera.Index == camera.Index);
            if (pane == null)
            {
                var group = new RadSplitContainer { InitialPosition = DockState.FloatingDockable };
                RadDocking.SetFloatingLocation(group, new Point(250, 50));
                RadDocking.SetFloatingSize(group, new Size(640, 480));
                docking.Items.Add(group);

                var panes = new RadPaneGroup { IsContentPreserved = true };
                group.Items.Add(panes);

                var pane2 = new ViewCameraPane(camera) { Header = camera.Description };
                RadDocking.SetExcludedFromLayoutSave(pane2, true);
                panes.Items.Add(pane2);
                // The pane is placed in the group, and the group in the docking, before it is made
                // floating-dockable.
                pane2.MakeFloatingDockable();
            }
            else
                pane.Activate();
        }

        //
        // TraceHistoryByPersonCommand
        //
        private DelegateCommand _traceHistoryByPersonCommand;

        /// <summary>
        /// Opens a personnel trace dialog for the event's UserID and name; enabled for card events
        /// only.
        /// </summary>
        public DelegateCommand TraceHistoryByPersonCommand
        {
            get
            {
                return (_traceHistoryByPersonCommand ?? (_traceHistoryByPersonCommand = new DelegateCommand(p =>
                    {
                        var evnt = EventFromCommandParameter(p);
                        if (evnt != null)
                        {
                            var infoReady = new InfoReadyPersonnelTraceHistory(evnt.UserID, evnt.LastNameFirstFullName);
                            infoReady.Show();
                        }
                    }, p =>
                    {
                        var evnt = EventFromCommandParameter(p);
                        return evnt != null && evnt.IsCardEvent;
                    })));
            }
        }

        //
        // TraceHistoryByCredentialCommand
        //
        private DelegateCommand _traceHistoryByCredentialCommand;

        /// <summary>
        /// Uses LegacyCardNumber for every card event, including PIV card events.
        /// </summary>
        public DelegateCommand TraceHistoryByCredentialCommand
        {
            get
            {
                return (_traceHistoryByCredentialCommand ?? (_traceHistoryByCredentialCommand = new DelegateCommand(p =>
                    {
                        var evnt = EventFromCommandParameter(p);
                        if (evnt != null)
                        {
                            var infoReady = new InfoReadyLegacyCredentialTraceHistory(evnt.LegacyCardNumber);
                            infoReady.Show();
                        }
                    }, p =>
                    {
                        var evnt = EventFromCommandParameter(p);
                        return evnt != null && evnt.IsCardEvent;
                    })));
            }
        }

        //
        // TraceHistoryByHardwareCommand
        //
        private DelegateCommand _traceHistoryByHardwareCommand;

        /// <summary>
        /// Door-like hardware (Door, ADA, WirelessLock and Elevator) gets the door trace, built
        /// from address, description, site, controller and subcontroller. Any other hardware gets
        /// the generic trace keyed by PackedAddress cast to int.
        /// </summary>
        public DelegateCommand TraceHistoryByHardwareCommand
        {
            get
            {
                return (_traceHistoryByHardwareCommand ?? (_traceHistoryByHardwareCommand = new DelegateCommand(p =>
                    {
                        var evnt = EventFromCommandParameter(p);
                        if (evnt != null)
                        {
                            if (evnt.HardwareType == DNAHardwareType.Door ||
                                evnt.HardwareType == DNAHardwareType.ADA ||
                                evnt.HardwareType == DNAHardwareType.WirelessLock ||
                                evnt.HardwareType == DNAHardwareType.Elevator)
                            {
                                var infoReady = new InfoReadyDoorTraceHistory(evnt.HardwareAddress, evnt.HardwareDescription,
                                    evnt.Site, evnt.Controller, evnt.SubController);
                                infoReady.Show();
                            }
                            else
                            {
                                var infoReady = new InfoReadyHardwareTraceHistory((int)evnt.PackedAddress, evnt.HardwareDescription);
                                infoReady.Show();
                            }
                        }
                    }, p =>
                    {
                        // Enabled only when Site and Controller are both positive and the hardware
                        // type is neither None nor None2. The execute path does not check these
                        // again.
                        var evnt = EventFromCommandParameter(p);
                        if (evnt == null)
                            return false;
                        
                        return evnt.Site > 0 && evnt.Controller > 0 && evnt.HardwareType != DNAHardwareType.None && evnt.HardwareType != DNAHardwareType.None2;
                    })));
            }
        }

        //
        // HasAccessToByPersonCommand
        //
        private DelegateCommand _hasAccessToByPersonCommand;

        /// <summary>
        /// Opens the "has access to" dialog for the event's UserID and name; enabled only for card
        /// events.
        /// </summary>
        public DelegateCommand HasAccessToByPersonCommand
        {
            get
            {
                return (_hasAccessToByPersonCommand ?? (_hasAccessToByPersonCommand = new DelegateCommand(p =>
                    {
                        var evnt = EventFromCommandParameter(p);
                        if (evnt != null)
                        {
                            var infoReady = new InfoReadyHasAccessToByPersonnel(evnt.UserID, evnt.LastNameFirstFullName);
                            infoReady.Show();
                        }
                    }, p =>
                    {
                        var evnt = EventFromCommandParameter(p);
                        return evnt != null && evnt.IsCardEvent;
                    })));
            }
        }

        //
        // HasAccessToByHardwareCommand
        //
        private DelegateCommand _hasAccessToByHardwareCommand;

        /// <summary>
        /// Enabled only for the four door-like hardware types, with no Site or Controller check,
        /// unlike the hardware trace command. Executing it opens the "who has access" dialog built
        /// from the event's hardware address, description, site, controller and subcontroller.
        /// </summary>
        public DelegateCommand HasAccessToByHardwareCommand
        {
            get
            {
                return (_hasAccessToByHardwareCommand ?? (_hasAccessToByHardwareCommand = new DelegateCommand(p =>
                    {
                        var evnt = EventFromCommandParameter(p);
                        if (evnt != null)
                        {
                            var infoReady = new InfoReadyWhoHasAccessToDoor(evnt.HardwareAddress, evnt.HardwareDescription,
                                                                            evnt.Site, evnt.Controller, evnt.SubController);
                            infoReady.Show();
                        }
                    }, p =>
                    {
                        var evnt = EventFromCommandParameter(p);
                        if (evnt == null)
                            return false;
                        return evnt.HardwareType == DNAHardwareType.Door || evnt.HardwareType == DNAHardwareType.ADA ||
                                evnt.HardwareType == DNAHardwareType.WirelessLock || evnt.HardwareType == DNAHardwareType.Elevator;
                    })));
            }
        }
    }
}
