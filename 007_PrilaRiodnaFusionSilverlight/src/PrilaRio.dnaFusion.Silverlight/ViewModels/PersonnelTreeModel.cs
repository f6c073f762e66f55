/*
 * View model for the personnel group tree, with drag and drop of access levels and doors onto
 * groups, members and credentials. Outside the designer, construction starts an asynchronous
 * XML-RPC fetch that fills Groups on the UI thread. It also subscribes to PersonRecordRemoved
 * messages so that member counts of the affected groups are fetched again. Four lazily created
 * commands handle the tree: double-click opens a personnel pane, drop routes the dragged item to
 * the target's confirmation popup or precision access window, and drag enter and leave toggle
 * IsDragOver. The drop and drag enter commands share the same permission and target checks in
 * their can-execute halves.
 */
using System;
using System.Linq;
using System.Threading;
using CookComputing.XmlRpc;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Operators;
using Telerik.Windows.Controls;
using System.ComponentModel;
using Common;
using Telerik.Windows.Data;
using TinyMessenger;
using FlexAPI;
using FlexAPI.ViewModels;
using PrilaRio.dnaFusion.Silverlight.Messages;
using Toast;
using ViewModelBase = FlexAPI.ViewModels.ViewModelBase;
using DelegateCommand = PrilaRio.dnaFusion.Flex.V1.DelegateCommand;

namespace PrilaRio.dnaFusion.Silverlight
{
    public class PersonnelTreeModel : ViewModelBase
    {
        /// <summary>
        /// Kept so Dispose can end the messenger subscription; it stays null in the designer, where
        /// the constructor never assigns it.
        /// </summary>
        private readonly TinyMessageSubscriptionToken PersonRecordRemovedToken;

        private RadObservableCollection<PersonnelGroupModel> _Groups;
        private DelegateCommand _TreeDoubleClickCommand;
        private DelegateCommand _DropCommand;
        private DelegateCommand _DragEnterCommand;
        private DelegateCommand _DragLeaveCommand;

        public PersonnelTreeModel()
        {
            // Nulling _Groups first lets LoadGroups get past its guard.
            Reset();

            // Skipping service calls and messenger lookups in the design tool keeps the designer
            // from needing a running service.
            if (!DesignerProperties.IsInDesignTool)
            {
                LoadGroups();

                PersonRecordRemovedToken = ServiceContainer.Resolve<TinyMessengerHub>().Subscribe<PersonRecordRemoved>((p) => HandlePersonRemovedMessage(p.Person, p.UserGroups));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (Groups != null)
                    Groups.ClearAndDispose(null, true);

                if (PersonRecordRemovedToken != null)
                    PersonRecordRemovedToken.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs once per removal message and awaits the groups one after another. For example,
        /// userGroups {3, 7} refreshes only the groups whose Index is 3 or 7, each with a fresh
        /// count from the service.
        /// </summary>
        private async void HandlePersonRemovedMessage(DNAPerson person, params int[] userGroups)
        {
            var apiKey = ServiceContainer.Resolve<APIKey>();
            var service = new FlexV1
            {
                Url = ServiceContainer.Resolve<Config>().ServiceUrl
            };

            foreach (var group in Groups.Where(p => userGroups.Contains(p.Index)))
            {
                group.MemberCount = await service.PersonnelGroupMemberCount(apiKey, group.Index, null, default(CancellationToken));

                // A member list whose VirtualItemCount is still 0 is left untouched. Otherwise it
                // is resized to the new count; for example, a list sized 12 becomes 11 when the
                // service now returns 11.
                if (group.Members.VirtualItemCount != 0)
                    group.Members.VirtualItemCount = group.MemberCount;
            }
        }

        /// <summary>
        /// The first read starts LoadGroups and returns an empty collection at once, which fills
        /// later when the service answers.
        /// </summary>
        public RadObservableCollection<PersonnelGroupModel> Groups
        {
            get
            {
                if (_Groups == null)
                {
                    LoadGroups();
                }

                return _Groups;
            }
            private set
            {
                _Groups = value;
                RaisePropertyChanged("Groups");
            }
        }

        private void Reset()
        {
            _Groups = null;
        }

        private void LoadGroups()
        {
            // Guards against a second fetch once a collection exists, whether it is still filling
            // or already full.
            if (_Groups != null) return;

            // The collection is assigned before the call so bindings receive it immediately and
            // the Groups getter does not start another load.
            _Groups = new RadObservableCollection<PersonnelGroupModel>();

            // IsBusy is cleared again when the callback reports an exception, finishes adding
            // groups, or catches a fault.
            IsBusy = true;

            var service = new FlexV1
            {
                Url = ServiceContainer.Resolve<Config>().ServiceUrl
            };

            service.BeginRetrievePersonnelGroups(ServiceContainer.
                Resolve<APIKey>().ToString(), lAsyncResult =>
                {
                    // An aborted request ends the callback with nothing reported.
                    if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) return;

                    // Transport errors come back on the async result rather than as a throw. They
                    // are logged, then shown as a toast through BeginInvoke, which does not block
                    // the callback thread.
                    var exception = ((XmlRpcAsyncResult)lAsyncResult).Exception;
                    if (exception != null)
                    {
                        SiAuto.Main.LogException(exception);
                        ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() => ServiceContainer.
                            Resolve<Toast.Toast>().Error(exception.Message, "Error retrieving personnel groups.")), null);
                        IsBusy = false;
                        return;
                    }

                    try
                    {
                        // EndRetrievePersonnelGroups can throw an XmlRpcFaultException; the catch
                        // below only clears IsBusy and shows no message.
                        var result = service.EndRetrievePersonnelGroups(lAsyncResult);

                        // Groups is bound to the tree, so the groups are added on the UI thread
                        // through Invoke, and IsBusy is cleared there after the last add.
                        ServiceContainer.Resolve<ISynchronizeInvoke>().Invoke(new Action(() =>
                        {
                            foreach (var group in result)
                            {
                                Groups.Add(new PersonnelGroupModel(group.UniqueKey, group.Name, group.Description, group.MemberCount));
                            }
                            IsBusy = false;
                        }), null);
                    }
                    catch (XmlRpcFaultException)
                    {
                        IsBusy = false;
                    }
                }, null);
        }

        /// <summary>
        /// Double-clicking only reacts to member nodes; clicks on groups and any other node do
        /// nothing.
        /// </summary>
        public DelegateCommand TreeDoubleClickCommand
        {
            get
            {
                if (_TreeDoubleClickCommand == null)
                {
                    _TreeDoubleClickCommand = new DelegateCommand((p) =>
                    {
                        if (p is PersonnelGroupMemberModel) 
                            ShowPersonnelRecord((PersonnelGroupMemberModel)p);
                    });
                }

                return _TreeDoubleClickCommand;
            }
        }

        public DelegateCommand DropCommand
        {
            get
            {
                if (_DropCommand == null)
                {
                    // Routing by target type: a group accepts an access level group member or a
                    // DNAAccessLevel. Members and credentials accept those and also a
                    // DoorViewModel, which opens the precision access window for its Door. Any
                    // other pairing does nothing.
                    _DropCommand = new DelegateCommand(
                        p =>
                        {
                            var param = p as DragDropParameter;

                            if (param != null)
                            {
                                if (param.TargetItem is PersonnelGroupModel)
                                {
                                    if (param.DraggedItem is AccessLevelGroupMemberModel)
                                        ((PersonnelGroupModel)param.TargetItem).ShowAddAccessLevelConfirmationPopup((
                                            (AccessLevelGroupMemberModel)param.DraggedItem));

                                    else if (param.DraggedItem is DNAAccessLevel)
                                        ((PersonnelGroupModel)param.TargetItem).ShowAddAccessLevelConfirmationPopup(((DNAAccessLevel)param.DraggedItem));
                                }

                                else if (param.TargetItem is PersonnelGroupMemberModel)
                                {
                                    if (param.DraggedItem is AccessLevelGroupMemberModel)
                                        ((PersonnelGroupMemberModel)param.TargetItem).ShowAddAccessLevelConfirmationPopup((
                                            (AccessLevelGroupMemberModel)param.DraggedItem));

                                    else if (param.DraggedItem is DNAAccessLevel)
                                        ((PersonnelGroupMemberModel)param.TargetItem).ShowAddAccessLevelConfirmationPopup(((DNAAccessLevel)param.DraggedItem));

                                    else if (param.DraggedItem is DoorViewModel)
                                        ((PersonnelGroupMemberModel)param.TargetItem).ShowAddPrecisionAccessLevelWindow(((DoorViewModel)param.DraggedItem).Door);
                                }

                                else if (param.TargetItem is MemberCredentialModel)
                                {
                                    if (param.DraggedItem is AccessLevelGroupMemberModel)
                                        ((MemberCredentialModel)param.TargetItem).ShowAddAccessLevelConfirmationPopup((
                                            (AccessLevelGroupMemberModel)param.DraggedItem));

                                    else if (param.DraggedItem is DNAAccessLevel)
                                        ((MemberCredentialModel)param.TargetItem).ShowAddAccessLevelConfirmationPopup(((DNAAccessLevel)param.DraggedItem));

                                    else if (param.DraggedItem is DoorViewModel)
                                        ((MemberCredentialModel)param.TargetItem).ShowAddPrecisionAccessLevelWindow(((DoorViewModel)param.DraggedItem).Door);
                                }
                            }

                        },
                        p =>
                        {
                            // Decides whether a drop is allowed. The first check is permission by
                            // dragged type; dragged types not listed here skip it. The second
                            // check is on the target.
                            var param = p as DragDropParameter;

                            if (param != null)
                            {
                                var cachedData = ServiceContainer.Resolve<CachedData>();

                                if (param.DraggedItem is AccessLevelGroupMemberModel)
                                {
                                    var data = (AccessLevelGroupMemberModel)param.DraggedItem;

                                    if (!data.OperatorCanAssign) return false;
                                }

                                else if (param.DraggedItem is DNAAccessLevel)
                                {
                                    // DNAAccessLevel items are checked against the
                                    // ViewEditConnections right for that item, and doors against
                                    // the ViewOutputs right for the Door, both using the cached
                                    // operator profile.
                                    if (!((UserRights.ViewEditConnections).ToControlPermissions(param.DraggedItem, cachedData.Profile.Rights)).IsEnabled) return false;
                                }

                                else if (param.DraggedItem is DoorViewModel)
                                {
                                    var data = (DoorViewModel)param.DraggedItem;
                                    if (!((UserRights.ViewOutputs).ToControlPermissions(data.Door, cachedData.Profile.Rights)).IsEnabled) return false;
                                }

                                // A member node accepts a drop only when its MemberCount is above
                                // 0; for example, a count of 0 rejects the drop even if the
                                // permission checks passed.
                                if (param.TargetItem is PersonnelGroupMemberModel)
                                {
                                    var target = (PersonnelGroupMemberModel)param.TargetItem;

                                    return target.MemberCount > 0;
                                }

                                return param.TargetItem is PersonnelGroupModel || 
                                       param.TargetItem is MemberCredentialModel;
                            }

                            return false;
                        });
                }

                return _DropCommand;
            }
        }

        public DelegateCommand DragEnterCommand
        {
            get
            {
                if (_DragEnterCommand == null)
                {
                    // Marks the node under the cursor with IsDragOver so it can be highlighted;
                    // unknown target types are ignored.
                    _DragEnterCommand = new DelegateCommand(
                        p =>
                        {
                            var param = p as DragDropParameter;

                            if (param != null)
                            {
                                if (param.TargetItem is PersonnelGroupModel)
                                    ((PersonnelGroupModel)param.TargetItem).IsDragOver = true;
                                else if (param.TargetItem is PersonnelGroupMemberModel)
                                    ((PersonnelGroupMemberModel)param.TargetItem).IsDragOver = true;
                                else if (param.TargetItem is MemberCredentialModel)
                                    ((MemberCredentialModel)param.TargetItem).IsDragOver = true;
                            }
                        },
                        p =>
                        {
                            // Applies the same rules as the drop check. On a permission failure it
                            // also writes DropActionText so the drag cue can explain why the drop
                            // is refused.
                            var param = p as DragDropParameter;

                            if (param != null)
                            {
                                var cachedData = ServiceContainer.Resolve<CachedData>();

                                if (param.DraggedItem is AccessLevelGroupMemberModel)
                                {
                                    var data = (AccessLevelGroupMemberModel)param.DraggedItem;

                                    if (!data.OperatorCanAssign)
                                    {
                                        param.DropActionText = "Insufficient permissions ";
                                        return false;
                                    }
                                }

                                else if (param.DraggedItem is DNAAccessLevel)
                                {
                                    if (!((UserRights.ViewEditConnections).ToControlPermissions(param.DraggedItem, cachedData.Profile.Rights)).IsEnabled) 
                                    {
                                        param.DropActionText = "Insufficient permissions ";
                                        return false;
                                    }
                                }
                                
                                else if (param.DraggedItem is DoorViewModel)
                                {
                                    var data = (DoorViewModel)param.DraggedItem;
                                    if (!((UserRights.ViewOutputs).ToControlPermissions(data.Door, cachedData.Profile.Rights)).IsEnabled)
                                    {
                                        param.DropActionText = "Insufficient permissions ";
                                        return false;
                                    }
                                }

                                if (param.TargetItem is PersonnelGroupMemberModel)
                                {
                                    var target = (PersonnelGroupMemberModel)param.TargetItem;

                                    return target.MemberCount > 0;
                                }
                                else
                                {
                                    return param.TargetItem is PersonnelGroupModel || param.TargetItem is MemberCredentialModel;
                                }
                            }
                            return false;
                        }
                    );
                }

                return _DragEnterCommand;
            }
        }

        public DelegateCommand DragLeaveCommand
        {
            get
            {
                if (_DragLeaveCommand == null)
                {
                    // Clears the IsDragOver set by the drag enter command on the same three node
                    // types.
                    _DragLeaveCommand = new DelegateCommand(
                        p =>
                        {
                            var param = p as DragDropParameter;

                            if (param != null)
                            {
                                if (param.TargetItem is PersonnelGroupModel)
                                    ((PersonnelGroupModel)param.TargetItem).IsDragOver = false;
                                else if (param.TargetItem is PersonnelGroupMemberModel)
                                    ((PersonnelGroupMemberModel)param.TargetItem).IsDragOver = false;
                                else if (param.TargetItem is MemberCredentialModel)
                                    ((MemberCredentialModel)param.TargetItem).IsDragOver = false;
                            }
                        },
                        p =>
                        {
                            var param = p as DragDropParameter;

                            if (param != null)
                            {
                                // Clears any text the drag enter check left behind before
                                // deciding.
                                param.DropActionText = string.Empty;

                                if (param.TargetItem is PersonnelGroupModel)
                                    return true;
                                else if (param.TargetItem is PersonnelGroupMemberModel)
                                    return true;
                                else if (param.TargetItem is MemberCredentialModel)
                                    return true;
                            }
                            return false;
                        }
                    );
                }

                return _DragLeaveCommand;
            }
        }

        /// <summary>
        /// Opens or focuses the personnel record for a member. It looks in the first pane group of
        /// the docking host's split container and reuses a PersonnelPane with the same UserID, so
        /// each user gets at most one pane there. If the host is not a split container or has no
        /// pane group, nothing opens.
        /// </summary>
        private void ShowPersonnelRecord(PersonnelGroupMemberModel pgmm)
        {
            var docking = ServiceContainer.Resolve<RadDocking>();

            var split = docking.DocumentHost as RadSplitContainer;
            if (split != null)
            {
                var pane = split.Items.OfType<RadPaneGroup>().FirstOrDefault();

                if (pane != null)
                {
                    var personnelPane = pane.Items.OfType<PersonnelPane>().FirstOrDefault(p => p.UserID == pgmm.GroupMember.UserID);

                    if (personnelPane == null)
                    {
                        personnelPane = new PersonnelPane(pgmm.GroupMember.UserID);
                        // Excluding the pane from layout saving keeps these per-person panes out
                        // of saved docking layouts.
                        personnelPane.SetValue(RadDocking.ExcludedFromLayoutSaveProperty, true);
                        pane.Items.Add(personnelPane);
                        personnelPane.Activate();
                    }
                    else
                    {
                        personnelPane.Activate();
                    }
                }
            }
        }
    }
}
