/*
 * Presents one personnel group as a bindable view model. It holds the group's index, name,
 * description and member count, and pages the group's members from the FlexV1 service into a
 * virtual collection as a bound view asks for them. Member counts are refreshed from the service
 * when TinyMessenger hub messages arrive: the "All Cardholders" group reacts to any person being
 * added or removed, and every other group reacts only to a PersonnelGroupChanged message that
 * carries its own index. Dropping an access level or an access level group onto the group opens a
 * confirmation popup, and the assign command then sends whichever item was stored and clears the
 * popup state. Service outcomes are shown as toasts, marshalled through ISynchronizeInvoke, and
 * Dispose releases the hub subscriptions.
 */
using System.ComponentModel;
using System.Linq;
using CookComputing.XmlRpc;
using FJ.Core;
using FlexAPI;
using FlexAPI.ViewModels;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Operators;
using PrilaRio.dnaFusion.Silverlight.Messages;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using TinyMessenger;
using DelegateCommand = PrilaRio.dnaFusion.Flex.V1.DelegateCommand;

namespace PrilaRio.dnaFusion.Silverlight
{
    /// <summary>
    /// Disposing an instance releases its hub subscriptions, so a discarded instance no longer has
    /// its count refreshed by messages.
    /// </summary>
    public class PersonnelGroupModel : ViewModelBase, IPersonnelTreeModel
    {
        /// <summary>
        /// For "All Cardholders" only the two person tokens are set, and for any other group only
        /// the group-changed token is set; the unused tokens stay null, which Dispose checks for.
        /// </summary>
        private readonly TinyMessageSubscriptionToken PersonRecordAddedToken;
        private readonly TinyMessageSubscriptionToken PersonRecordRemovedToken;
        private readonly TinyMessageSubscriptionToken PersonnelGroupChangedToken;
        private int _Index;
        private string _Name;
        private string _Description;
        private int _MemberCount;
        /// <summary>
        /// Rows are fetched on demand through ItemsLoading, and VirtualItemCount decides how many
        /// rows a bound view believes exist.
        /// </summary>
        private VirtualQueryableCollectionView<PersonnelGroupMemberModel> _Members;
        /// <summary>
        /// At most one of this field and _AccessLevelToAdd is set while the popup is open, because
        /// the show methods return early once the popup is up.
        /// </summary>
        private AccessLevelGroupMemberModel _AccessLevelGroupToAdd;
        private DNAAccessLevel _AccessLevelToAdd;
        private bool _ShowAddAccessLevelPopup;
        private DelegateCommand _CloseAddAccesslevelPopupCommand;
        private DelegateCommand _AssignAccessLevelCommand;
        private bool _IsDragOver;
        private DelegateCommand _RemoveAllAccessLevelsFromGroupMembersCommand;
        private DelegateCommand _infoReadyLastUsedCommand;
        private DelegateCommand _infoReadyNonUseCommand;
        
        public PersonnelGroupModel(int index, string name, string description, int memberCount)
        {
            Index = index;
            Name = name;
            Description = description;
            MemberCount = memberCount;
            // LoadSize makes the collection request members in pages of up to 25, each arriving as
            // a StartIndex and ItemCount pair in Members_ItemsLoading.
            Members = new VirtualQueryableCollectionView<PersonnelGroupMemberModel>
            {
                LoadSize = 25
            };
            // How many rows a view sees, and so how much gets loaded, follows VirtualItemCount,
            // which SetVirtualItemCount sets from MemberCount.
            Members.ItemsLoading += Members_ItemsLoading;

            var hub = Common.ServiceContainer.Resolve<TinyMessengerHub>();
            // Name has just been set, so this test sees the constructor's name, and the
            // subscription choice stays fixed even if Name changes later.
            if (IsAllCardholders() == true)
            {
                // Any person added or removed can change the size of the all-cardholders group, so
                // both messages trigger a count refresh.
                PersonRecordAddedToken = hub.Subscribe<PersonRecordAdded>(p => HandlePersonMessage());
                PersonRecordRemovedToken = hub.Subscribe<PersonRecordRemoved>(p => HandlePersonMessage());
            }
            else
            {
                PersonnelGroupChangedToken = hub.Subscribe<PersonnelGroupChanged>(p =>
                {
                    // p.Content is compared with this group's index, so changes to other groups
                    // are ignored.
                    if (Index == p.Content)
                        HandlePersonMessage();
                });
            }
        }

        /// <summary>
        /// Fetches the current member count from the service and stores it in MemberCount.
        /// VirtualItemCount is updated only when it is already non-zero, meaning the member list
        /// was sized earlier. For example, with 40 members shown, an added person raises both
        /// values to 41, while a list still at 0 gets only the new MemberCount.
        /// </summary>
        private async void HandlePersonMessage()
        {
            var service = new FlexV1 { Url = Common.ServiceContainer.Resolve<Config>().ServiceUrl };
            MemberCount = await service.PersonnelGroupMemberCount(Common.ServiceContainer.Resolve<APIKey>(), Index);
            if (Members.VirtualItemCount != 0)
                Members.VirtualItemCount = MemberCount;
        }

        protected override void Dispose(bool disposing)
        {
            // Tokens are released only on an explicit dispose; the null checks cover the tokens
            // that were never created.
            if (disposing == true)
            {
                if (PersonRecordAddedToken != null)
                    PersonRecordAddedToken.Dispose();
                if (PersonRecordRemovedToken != null)
                    PersonRecordRemovedToken.Dispose();
                if (PersonnelGroupChangedToken != null)
                    PersonnelGroupChangedToken.Dispose();
            }
            base.Dispose(disposing);
        }

        public int Index
        {
            get { return _Index; }
            set
            {
                _Index = value; 
                RaisePropertyChanged("Index");
            }
        }
        public string Name
        {
            get { return _Name; }
            set
            {
                _Name = value;
                RaisePropertyChanged("Name");
            }
        }
        public string Description
        {
            get { return _Description; }
            set
            {
                _Description = value;
                RaisePropertyChanged("Description");
            }
        }
        public int MemberCount
        {
            get { return _MemberCount; }
            set
            {
                _MemberCount = value;
                RaisePropertyChanged("MemberCount");
            }
        }
        /// <summary>
        /// The comparison is case-insensitive under the invariant culture, so "ALL CARDHOLDERS"
        /// also matches; a null Name would throw here.
        /// </summary>
        public bool IsAllCardholders()
        {
            return Name.Equals("All Cardholders", System.StringComparison.InvariantCultureIgnoreCase);
        }
        public VirtualQueryableCollectionView<PersonnelGroupMemberModel> Members
        {
            get { return _Members; }
            private set
            {
                _Members = value; 
                RaisePropertyChanged("Members");
            }
        }
        /// <summary>
        /// Each page request builds its own FlexV1 client and asks for ItemCount members starting
        /// at StartIndex. The result is loaded back at the same StartIndex, with each member
        /// wrapped together with this group's index. A null result or an XmlRpcFaultException
        /// leaves that range unloaded.
        /// </summary>
        private void Members_ItemsLoading(object sender, VirtualQueryableCollectionViewItemsLoadingEventArgs e)
        { 
            var service = new FlexV1 { Url = Common.ServiceContainer.Resolve<Config>().ServiceUrl };
            service.BeginRetrievePersonnelByGroup(Common.ServiceContainer.Resolve<APIKey>().ToString(), Index, e.StartIndex, e.ItemCount, lAsyncResult =>
            {
                try
                {
                    DNAGroupMember[] personnelMembers = service.EndRetrievePersonnelByGroup(lAsyncResult);
                    if (personnelMembers != null)
                    {
                        _Members.Load(e.StartIndex, personnelMembers.Select(p => new PersonnelGroupMemberModel(p, Index)));
                    }
                }
                catch (XmlRpcFaultException) { }
            });
        }
        /// <summary>
        /// Copying MemberCount into the virtual count is what makes paging start; the assignment is
        /// skipped when the two already match.
        /// </summary>
        public void SetVirtualItemCount()
        {
            if (Members.VirtualItemCount != MemberCount)
            {
                Members.VirtualItemCount = MemberCount; 
            }
        }

        public AccessLevelGroupMemberModel AccessLevelGroupToAdd
        {
            get { return _AccessLevelGroupToAdd; }
            private set
            {
                // The notification is raised only on a real change, as in the other popup and drag
                // properties below.
                if (_AccessLevelGroupToAdd != value)
                {
                    _AccessLevelGroupToAdd = value;
                    RaisePropertyChanged("AccessLevelGroupToAdd");
                }
            }
        }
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
        public bool ShowAddAccessLevelPopup
        {
            get { return _ShowAddAccessLevelPopup; }
            private set
            {
                if (_ShowAddAccessLevelPopup != value)
                {
                    _ShowAddAccessLevelPopup = value;
                    RaisePropertyChanged("ShowAddAccessLevelPopup");
                }
            }
        }
        public DelegateCommand CloseAddAccesslevelPopupCommand
        {
            get
            {
                // Cancelling closes the popup and clears both stored items, so the next drop
                // starts with nothing pending.
                return _CloseAddAccesslevelPopupCommand ?? (_CloseAddAccesslevelPopupCommand = new DelegateCommand(p =>
                    {
                        ShowAddAccessLevelPopup = false;
                        AccessLevelGroupToAdd = null;
                        AccessLevelToAdd = null;
                    }, p => true));
            }
        }
        public DelegateCommand AssignAccessLevelCommand
        {
            get
            {
                return _AssignAccessLevelCommand ?? (_AssignAccessLevelCommand = new DelegateCommand(p =>
                    {
                        // An access level group takes precedence over a single access level. If
                        // both are null, nothing is sent and the popup still closes.
                        if (AccessLevelGroupToAdd != null)
                            AssignAccessLevelGroup();
                        else if (AccessLevelToAdd != null)
                            AssignAccessLevel();

                        // The asynchronous request has already captured the stored item, so
                        // clearing the fields here does not alter the call in flight.
                        ShowAddAccessLevelPopup = false;
                        AccessLevelGroupToAdd = null;
                        AccessLevelToAdd = null;
                    }, p => true));
            }
        }
        private void AssignAccessLevel()
        {
            var service = new FlexV1 { Url = Common.ServiceContainer.Resolve<Config>().ServiceUrl };
            // The access level is wrapped in a one-element array when the call starts, applying
            // just that level to the group given by Index.
            service.BeginApplyAccessLevelsToPersonnelGroup(Common.ServiceContainer.Resolve<APIKey>().ToString(), Index, new[] { AccessLevelToAdd }, lAsyncResult =>
            {
                try
                {
                    if (service.EndApplyAccessLevelsToPersonnelGroup(lAsyncResult))
                    {
                        // The completion callback is not guaranteed to run on the UI thread, so
                        // the toast is posted through ISynchronizeInvoke.
                        Common.ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new System.Action(() =>
                            Common.ServiceContainer.Resolve<Toast.Toast>().Success("Access level has been asigned")), null);
                    }
                }
                catch (System.Net.WebException ex)
                {
                    // A cancelled request produces no toast; any other web failure shows its
                    // message.
                    if (ex.Status != System.Net.WebExceptionStatus.RequestCanceled)
                        Common.ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new System.Action(() =>
                            Common.ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error assigning access level.")), null);
                }
                catch (System.Exception ex)
                {
                    Common.ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new System.Action(() => 
                        Common.ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error assigning access level.")), null);
                }
            });
        }
        private void AssignAccessLevelGroup()
        {
            var service = new FlexV1 { Url = Common.ServiceContainer.Resolve<Config>().ServiceUrl };
            // The access level group is identified by its UniqueKey, read when the request begins.
            service.BeginApplyAccessLevelGroupToPersonnelGroup(Common.ServiceContainer.Resolve<APIKey>().ToString(), AccessLevelGroupToAdd.UniqueKey, Index, lAsyncResult =>
            {
                try
                {
                    if (service.EndApplyAccessLevelGroupToPersonnelGroup(lAsyncResult))
                    {
                        Common.ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new System.Action(() =>
                            Common.ServiceContainer.Resolve<Toast.Toast>().Success("Access level group has been asigned")), null);
                    }
                }
                catch (System.Net.WebException ex)
                {
                    if (ex.Status != System.Net.WebExceptionStatus.RequestCanceled)
                        Common.ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new System.Action(() =>
                            Common.ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error assigning access level group.")), null);
                }
                catch (System.Exception ex)
                {
                    Common.ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new System.Action(() =>
                        Common.ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error assigning access level group.")), null);
                }
            });
        }
        /// <summary>
        /// Returns while a confirmation is already showing, so a second drop cannot replace the
        /// pending item. Otherwise it clears the drag highlight before opening the popup.
        /// </summary>
        public void ShowAddAccessLevelConfirmationPopup(AccessLevelGroupMemberModel accessLevel)
        {
            if (ShowAddAccessLevelPopup == true)
                return;

            IsDragOver = false;
            AccessLevelGroupToAdd = accessLevel;
            ShowAddAccessLevelPopup = true;
        }
        /// <summary>
        /// This overload works the same way for a single access level, storing it in
        /// AccessLevelToAdd instead.
        /// </summary>
        public void ShowAddAccessLevelConfirmationPopup(DNAAccessLevel accessLevel)
        {
            if (ShowAddAccessLevelPopup == true)
                return;

            IsDragOver = false;
            AccessLevelToAdd = accessLevel;
            ShowAddAccessLevelPopup = true;
        }
        /// <summary>
        /// Drag-and-drop handling sets this flag; the show methods reset it to false when a drop
        /// opens the popup.
        /// </summary>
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
        public DelegateCommand RemoveAllAccessLevelsFromGroupMembersCommand
        {
            get
            {
                return _RemoveAllAccessLevelsFromGroupMembersCommand ?? (_RemoveAllAccessLevelsFromGroupMembersCommand = new DelegateCommand(p =>
                    {
                        // Removal runs only when the dialog result is exactly true; false or null
                        // leaves the access levels unchanged.
                        RadWindow.Confirm("You are about to remove all access levels from members of this group.\r\nDo you wish to continue?", (s, e) =>
                        {
                            if (e.DialogResult == true)
                            {
                                RemoveAllAccessLevelsFromGroupMembers();
                            }
                        });
                    }, p =>
                    {
                        // The command is enabled only if the cached profile's rights enable this
                        // permission and the cached data reports that the service method may be
                        // invoked.
                        var cache = Common.ServiceContainer.Resolve<CachedData>();
                        if (UserRights.RmoveAccessLevelsFromGroups.ToControlPermissions(cache.Profile.Rights).IsEnabled == false)
                            return false;
                        if (cache.CanInvokeAny("FlexV1.RemoveAllAccessLevelsFromPersonnel") == false)
                            return false;
                        return true;
                    }));
            }
        }
        public DelegateCommand InfoReadyLastUsedCommand
        {
            get
            {
                // Every invocation opens a new window for this group's Index and Name; no
                // can-execute predicate is supplied.
                return _infoReadyLastUsedCommand ?? (_infoReadyLastUsedCommand = new DelegateCommand(p =>
                {
                    var infoWindow = new InfoReadyLastUsed(Index,Name);
                    infoWindow.Show();
                }));
            } 
        }
        public DelegateCommand InfoReadyNonUseCommand
        {
            get
            {
                return _infoReadyNonUseCommand ?? (_infoReadyNonUseCommand = new DelegateCommand(p =>
                {
                    // This works like InfoReadyLastUsedCommand but opens the non-use window.
                    var infoWindow = new InfoReadyNonUse(Index, Name);
                    infoWindow.Show();

                }));
            }
        }
        /// <summary>
        /// Sends one request that removes all access levels from the group given by Index.
        /// Completion follows the assign methods: a true result shows a success toast, cancellation
        /// stays silent, and other failures show an error toast.
        /// </summary>
        private void RemoveAllAccessLevelsFromGroupMembers()
        {
            var service = new FlexV1 { Url = Common.ServiceContainer.Resolve<Config>().ServiceUrl };
            service.BeginRemoveAllAccessLevelsFromPersonnelGroup(Common.ServiceContainer.Resolve<APIKey>().ToString(), Index, (lAsyncResult) =>
            {
                try
                {
                    if (service.EndRemoveAllAccessLevelsFromPersonnelGroup(lAsyncResult))
                    {
                        Common.ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new System.Action(() =>
                            Common.ServiceContainer.Resolve<Toast.Toast>().Success("Access levels have been removed")), null);
                    }
                }
                catch (System.Net.WebException ex)
                {
                    if (ex.Status != System.Net.WebExceptionStatus.RequestCanceled)
                        Common.ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new System.Action(() =>
                            Common.ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error assigning access level.")), null);
                }
                catch (System.Exception ex)
                {
                    Common.ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new System.Action(() => 
                        Common.ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error assigning access level.")), null);
                }
            });
        }
    }
}
