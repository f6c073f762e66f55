/*
 * Backs the actions available on one personnel record: opening trace-history and has-access-to
 * reports, removing every access level, adding the person to personnel groups, and assigning an
 * access level or access level group dropped onto the record. Dropping works in two steps.
 * ShowAddAccessLevelConfirmationPopup stores the dropped item and shows a popup, then
 * AssignAccessLevelCommand or CloseAddAccesslevelPopupCommand acts on that item and clears it.
 * Remote calls go to a FlexV1 service built from the configured URL and API key. Their callbacks
 * marshal back through ISynchronizeInvoke before showing toasts.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Net;
using Common;
using CookComputing.XmlRpc;
using FlexAPI;
using FlexAPI.ViewModels;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Operators;
using Telerik.Windows.Controls;
using TinyMessenger;
using Toast;
using System.Threading.Tasks;
using PrilaRio.dnaFusion.Silverlight.Messages;
using System.Linq.Expressions;
using System.Windows;
using ViewModelBase = FlexAPI.ViewModels.ViewModelBase;
using DelegateCommand = PrilaRio.dnaFusion.Flex.V1.DelegateCommand;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class DNAPersonSearchModel : ViewModelBase
    {
        private DelegateCommand _TraceHistory;
        private DelegateCommand _HasAccessTo;
        private DelegateCommand _RemoveAllAccessLevelsFromAllCardsCommand;
        private DelegateCommand _AddToPersonnelGroupCommand;
        private AccessLevelGroupMemberModel _AccessLevelGroupToAdd;
        private DNAAccessLevel _AccessLevelToAdd;
        private bool _ShowAddAccessLevelPopup;
        private Point _PopupPosition;
        private DelegateCommand _CloseAddAccesslevelPopupCommand;
        private DelegateCommand _AssignAccessLevelCommand;
        private bool _IsDragOver;

        public DNAPersonSearchModel(DNAPerson person)
        {
            Person = person;
        }

        public DNAPerson Person { get; private set; }

        public DelegateCommand TraceHistory
        {
            // Commands are created on first read and cached, so bindings that read the property
            // repeatedly get the same instance.
            get { return _TraceHistory ?? (_TraceHistory = new DelegateCommand(p => new InfoReadyPersonnelTraceHistory(Person).Show())); }
        }

        public DelegateCommand HasAccessTo
        {
            get { return _HasAccessTo ?? (_HasAccessTo = new DelegateCommand(p => new InfoReadyHasAccessToByPersonnel(Person).Show())); }
        }

        public DelegateCommand RemoveAllAccessLevelsFromAllCardsCommand
        {
            get
            {
                // Executing the command only opens a confirmation. The removal runs only when the
                // dialog closes with DialogResult true, not on cancel or a null result.
                return _RemoveAllAccessLevelsFromAllCardsCommand ?? (_RemoveAllAccessLevelsFromAllCardsCommand = new DelegateCommand(
                    p => RadWindow.Confirm("You are about to remove all of the access levels from this personnel record.\r\nDo you wish to continue?", delegate(object s, WindowClosedEventArgs e) { if (e.DialogResult == true) RemoveAllAccessLevelsFromAllCards(); }),
                    p =>
                    {
                        // The command can run only if the profile holds the right to delete
                        // personnel from access levels and may also invoke this specific remote
                        // method. If either check fails, the command is disabled.
                        var cachedData = ServiceContainer.Resolve<CachedData>();
                        if (UserRights.FlexV1DeletePersonnelFromAccessLevel.ToControlPermissions(cachedData.Profile.Rights).IsEnabled == false) return false;
                        if (cachedData.CanInvokeAny(new[] { "FlexV1.RemoveAllAccessLevelsFromPersonnel" }) == false) return false;
                        return true;
                    }));
            }
        }

        /// <summary>
        /// Uses the Begin/End pattern. The callback may run off the UI thread, so every toast is
        /// posted through ISynchronizeInvoke. A false return from the End call shows nothing, and a
        /// cancelled web request is ignored. Any other error becomes an error toast.
        /// </summary>
        private void RemoveAllAccessLevelsFromAllCards()
        {
            var service = new FlexV1 { Url = ServiceContainer.Resolve<Config>().ServiceUrl };
            service.BeginRemoveAllAccessLevelsFromPersonnel(ServiceContainer.Resolve<APIKey>().ToString(), Person.UniqueKey, delegate(IAsyncResult lAsyncResult)
            {
                try
                {
                    if (service.EndRemoveAllAccessLevelsFromPersonnel(lAsyncResult))
                        ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() => ServiceContainer.Resolve<Toast.Toast>().Success("Access levels have been removed")), null);
                }
                catch (WebException ex)
                {
                    if (ex.Status != WebExceptionStatus.RequestCanceled)
                        ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() => ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error assigning access level.")), null);
                }
                catch (Exception ex)
                {
                    ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() => ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error assigning access level.")), null);
                }
            });
        }

        public DelegateCommand AddToPersonnelGroupCommand
        {
            get { return _AddToPersonnelGroupCommand ?? (_AddToPersonnelGroupCommand = new DelegateCommand(p => AddToPersonnelGroup())); }
        }

        private void AddToPersonnelGroup()
        {
            var window = new AddUserToGroupWindow(Person.UniqueKey);

            window.Closed += delegate(object s, WindowClosedEventArgs e)
                                 {
                                     // Nothing is sent unless the dialog was accepted with true;
                                     // closing or cancelling leaves group membership untouched.
                                     if(e.DialogResult != true)
                                        return;

                                     var apiKey = ServiceContainer.Resolve<APIKey>();
                                     var service = new FlexV1 { Url = ServiceContainer.Resolve<Config>().ServiceUrl };

                                     // Makes one call per group that is checked and not already a
                                     // member. Each call gets a continuation that publishes
                                     // PersonnelGroupChanged only if the call did not fault. The
                                     // array holds those continuations, so a faulted call shows up
                                     // as a cancelled continuation. ToArray starts the calls once;
                                     // a deferred query would reissue them each time tasks is
                                     // enumerated.
                                     var tasks = (from p in window.Groups
                                                where p.IsChecked && p.IsMember == false
                                                select service
                                                .AddPersonnelToPersonnelGroup(apiKey, Person.UniqueKey, p.UniqueKey, p.AddDefaultAccessLevels)
                                                .ContinueWith(_ => ServiceContainer.Resolve<TinyMessengerHub>().Publish(new PersonnelGroupChanged(this, p.UniqueKey)), TaskContinuationOptions.NotOnFaulted)).ToArray();

                                     // When no new groups are selected, no calls are made and no
                                     // toast appears.
                                     if (tasks.Any() == false)
                                         return;

                                     // Once every continuation finishes, the outcome is reported
                                     // on the UI thread. For example, if three groups are selected
                                     // and one call faults, its continuation is cancelled and the
                                     // warning for several groups is shown. With a single group,
                                     // the singular wording is used.
                                     Task.Factory.ContinueWhenAll(tasks, _ => ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() =>
                                     {
                                     if (tasks.Any(p => p.IsFaulted || p.IsCanceled))
                                     {
                                         var message = tasks.Length == 1 ? "Unable to assign personnel group to personnel record" : "Unable to assign all personnel groups to personnel record";
                                         ServiceContainer.Resolve<Toast.Toast>().Warning(message);
                                     }
                                     else
                                     {
                                         var message = tasks.Length == 1 ? "Successfully assign personnel group to personnel record" : "Successfully assign all personnel groups to personnel record";
                                         ServiceContainer.Resolve<Toast.Toast>().Success(message);
                                     }
                                     }), null));
                                 };
            window.ShowDialog();
        }

        /// <summary>
        /// NonSerialized keeps these popup and drag-state members out of XML-RPC serialization. The
        /// setter raises change notification only when the reference differs.
        /// </summary>
        [CookComputing.XmlRpc.NonSerialized]
        public AccessLevelGroupMemberModel AccessLevelGroupToAdd
        {
            get { return _AccessLevelGroupToAdd; }
            private set
            {
                if (_AccessLevelGroupToAdd != value)
                {
                    _AccessLevelGroupToAdd = value;
                    RaisePropertyChanged("AccessLevelGroupToAdd");
                }
            }
        }
        
        [CookComputing.XmlRpc.NonSerialized]
        public DNAAccessLevel AccessLevelToAdd
        {
            get { return _AccessLevelToAdd; }
            private set
            {
                if (_AccessLevelToAdd != value)
                {
                    _AccessLevelToAdd = value;
                    RaisePropertyChanged("AccessLevelToAdd");
                }
            }
        }

        [CookComputing.XmlRpc.NonSerialized]
        public bool ShowAddAccessLevelPopup
        {
            get { return _ShowAddAccessLevelPopup; }
            private set { if (_ShowAddAccessLevelPopup != value) { _ShowAddAccessLevelPopup = value; RaisePropertyChanged("ShowAddAccessLevelPopup"); } }
        }

        /// <summary>
        /// Sets where the confirmation popup appears. It can be set from outside as well as by the
        /// show methods.
        /// </summary>
        [CookComputing.XmlRpc.NonSerialized]
        public Point PopupPosition { get { return _PopupPosition; } set { if (_PopupPosition != value) { _PopupPosition = value; RaisePropertyChanged("PopupPosition"); } } }

        [CookComputing.XmlRpc.NonSerialized]
        public DelegateCommand CloseAddAccesslevelPopupCommand
        {
            // Cancelling the popup clears both pending items so the next drop starts clean; this
            // command can always execute.
            get { return _CloseAddAccesslevelPopupCommand ?? (_CloseAddAccesslevelPopupCommand = new DelegateCommand(p => { ShowAddAccessLevelPopup = false; AccessLevelGroupToAdd = null; AccessLevelToAdd = null; }, p => true)); }
        }

        [CookComputing.XmlRpc.NonSerialized]
        public DelegateCommand AssignAccessLevelCommand
        {
            get
            {
                // If both items are set, the group takes precedence, though the show methods set
                // only one. The assign methods read the pending item synchronously when they issue
                // the remote call, so the fields must be cleared only after that call. The popup
                // closes at once, before the server answers.
                return _AssignAccessLevelCommand ?? (_AssignAccessLevelCommand = new DelegateCommand(
                    p =>
                    {
                        if (AccessLevelGroupToAdd != null)
                            AssignAccessLevelGroup();
                        else if (AccessLevelToAdd != null)
                            AssignAccessLevel();

                        ShowAddAccessLevelPopup = false;
                        AccessLevelGroupToAdd = null;
                        AccessLevelToAdd = null;
                    }, p => Person.UniqueKey != -1)
                .ListenOn(Person, p => p.UniqueKey));
            }
        }

        /// <summary>
        /// Sends the group key and the person key, with the same success, cancellation and error
        /// handling as RemoveAllAccessLevelsFromAllCards. AccessLevelGroupToAdd must not be null
        /// when this is called.
        /// </summary>
        private void AssignAccessLevelGroup()
        {
            var service = new FlexV1 { Url = ServiceContainer.Resolve<Config>().ServiceUrl };
            service.BeginApplyAccessLevelGroupToUserID(ServiceContainer.Resolve<APIKey>().ToString(), AccessLevelGroupToAdd.UniqueKey, Person.UniqueKey, delegate(IAsyncResult lAsyncResult)
            {
                try
                {
                    if (service.EndApplyAccessLevelGroupToUserID(lAsyncResult))
                        ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() => ServiceContainer.Resolve<Toast.Toast>().Success("Access level has been asigned")), null);
                }
                catch (WebException ex)
                {
                    if (ex.Status != WebExceptionStatus.RequestCanceled)
                        ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() => ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error assigning access level.")), null);
                }
                catch (Exception ex)
                {
                    ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() => ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error assigning access level.")), null);
                }
            });
        }

        private void AssignAccessLevel()
        {
            var service = new FlexV1 { Url = ServiceContainer.Resolve<Config>().ServiceUrl };
            // The single dropped level is wrapped in a one-element array for the batch apply call.
            service.BeginApplyAccessLevelsToPersonnel(ServiceContainer.Resolve<APIKey>().ToString(), Person.UniqueKey, new[] { AccessLevelToAdd }, delegate(IAsyncResult lAsyncResult)
            {
                try
                {
                    if (service.EndApplyAccessLevelsToPersonnel(lAsyncResult))
                        ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() => ServiceContainer.Resolve<Toast.Toast>().Success("Access level has been asigned")), null);
                }
                catch (WebException ex)
                {
                    if (ex.Status != WebExceptionStatus.RequestCanceled)
                        ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() => ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error assigning access level.")), null);
                }
                catch (Exception ex)
                {
                    ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() => ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error assigning access level.")), null);
                }
            });
        }

        /// <summary>
        /// A drop while the popup is already open is ignored, so the pending item is not replaced
        /// before the user confirms or cancels. The other pending field is nulled so
        /// AssignAccessLevelCommand takes the right branch. The drag-over highlight is also
        /// cleared.
        /// </summary>
        public void ShowAddAccessLevelConfirmationPopup(AccessLevelGroupMemberModel accessLevel, Point popupPosition)
        {
            if (ShowAddAccessLevelPopup)
                return;

            IsDragOver = false;
            AccessLevelGroupToAdd = accessLevel;
            AccessLevelToAdd = null;
            PopupPosition = popupPosition;
            ShowAddAccessLevelPopup = true;
        }

        /// <summary>
        /// Works like the group overload, but stores a single access level and clears the pending
        /// group.
        /// </summary>
        public void ShowAddAccessLevelConfirmationPopup(DNAAccessLevel accessLevel, Point popupPosition)
        {
            if (ShowAddAccessLevelPopup)
                return;

            IsDragOver = false;
            AccessLevelGroupToAdd = null;
            AccessLevelToAdd = accessLevel;
            PopupPosition = popupPosition;
            ShowAddAccessLevelPopup = true;
        }

        /// <summary>
        /// Unlike most state here, the setter is public, so code outside the model can change it.
        /// It notifies only on an actual change.
        /// </summary>
        [CookComputing.XmlRpc.NonSerialized]
        public bool IsDragOver
        {
            get { return _IsDragOver; }
            set
            {
                if (_IsDragOver != value)
                {
                    _IsDragOver = value;
                    RaisePropertyChanged("IsDragOver");
                }
            }
        }
    }
}
