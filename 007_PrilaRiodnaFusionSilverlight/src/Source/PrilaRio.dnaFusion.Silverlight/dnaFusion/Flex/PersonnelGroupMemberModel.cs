/*
 * Presents one personnel record inside a personnel tree, and lets the operator act on it: list the
 * record's credentials, add it to groups or remove it from its parent group, and assign or remove
 * access levels. The constructor sets up a virtual credential list and subscribes to hub messages,
 * and Dispose releases those subscriptions. Each action creates its own FlexV1 client from the
 * configured service URL, calls the service, shows a toast with the result and publishes a change
 * message on the hub. Access-level assignment is two-step: a Show…Popup call stores the pending
 * group or level, and AssignAccessLevelCommand sends it and then clears the popup state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using CookComputing.XmlRpc;
using FlexAPI;
using FlexAPI.ViewModels;
using FlexAPI.Views.Windows.Messaging;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Operators;
using PrilaRio.dnaFusion.Silverlight.Messages;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using TinyMessenger;
using Common;
using Toast;
using DelegateCommand = PrilaRio.dnaFusion.Flex.V1.DelegateCommand;

namespace PrilaRio.dnaFusion.Silverlight {
	public class PersonnelGroupMemberModel : ViewModelBase, IPersonnelTreeModel {

		/// <summary>
		/// The three subscription tokens are kept only so Dispose can unsubscribe; without that the
		/// hub would keep calling back into this model.
		/// </summary>
		private readonly TinyMessageSubscriptionToken PersonRecordChangedToken;
		private readonly TinyMessageSubscriptionToken CredentialRecordAddedToken;
		private readonly TinyMessageSubscriptionToken CredentialRecordRemovedToken;

		private DNAGroupMember _GroupMember;
		private Int32 _ParentGroup;
		private VirtualQueryableCollectionView<MemberCredentialModel> _Members;
		private DelegateCommand _TraceHistory;
		private DelegateCommand _HasAccessTo;
		private DelegateCommand _AddToPersonnelGroupCommand;
		private DelegateCommand _RemovePersonnelFromGroupCommand;
		private AccessLevelGroupMemberModel _AccessLevelGroupToAdd;
		private DNAAccessLevel _AccessLevelToAdd;
		private Boolean _ShowAddAccessLevelPopup;
		private DelegateCommand _CloseAddAccesslevelPopupCommand;
		private DelegateCommand _AssignAccessLevelCommand;
		private Boolean _IsDragOver;
		private DelegateCommand _RemoveAllAccessLevelsFromAllCardsCommand;

		/// <summary>
		/// The credential list fetches on demand in pages of 25 through Members_ItemsLoading. The
		/// person-record handler edits the shared GroupMember object in place for matching UserID
		/// only, and HasPhoto can be switched on by it but never off.
		/// </summary>
		public PersonnelGroupMemberModel(DNAGroupMember groupMember, int parentGroup) {
			GroupMember = groupMember;
			ParentGroup = parentGroup;
			Members = new VirtualQueryableCollectionView<MemberCredentialModel> { LoadSize = 25 };
			Members.ItemsLoading += Members_ItemsLoading;

			TinyMessengerHub messengerHub = ServiceContainer.Resolve<TinyMessengerHub>();
			PersonRecordChangedToken = messengerHub.Subscribe<PersonRecordChanged>(m => {
				if (m.Content.UniqueKey == GroupMember.UserID) {
					GroupMember.PersonnelType = m.Content.PersonnelType;
					GroupMember.Name = m.Content.LastNameFirstFullName;

					if (m.Content.HasNewPhoto && !GroupMember.HasPhoto) {
						GroupMember.HasPhoto = true;
					}
				}
			});
			// Added and removed credentials go through the same handler, because either one only
			// needs the card count fetched again.
			CredentialRecordAddedToken = messengerHub.Subscribe<CredentialRecordAdded>(p => HandleCredentialMessage(p.Content));
			CredentialRecordRemovedToken = messengerHub.Subscribe<CredentialRecordRemoved>(p => HandleCredentialMessage(p.Content));
		}

		/// <summary>
		/// Ignores credentials of other users. The card count is read back from the service rather
		/// than adjusted by one, and the virtual count is only updated when it is non-zero, so a
		/// list that was never sized stays at zero until SetVirtualItemCount runs.
		/// </summary>
		private async void HandleCredentialMessage(DNACredential credential) {
			if (credential.UserID == GroupMember.UserID) {
				FlexV1 service = new FlexV1 { Url = ServiceContainer.Resolve<Config>().ServiceUrl };
				DNAGroupMember groupMember = GroupMember;
				groupMember.CardCount = await service.CredentialsByUserIdCount(ServiceContainer.Resolve<APIKey>(), GroupMember.UserID);
				if (Members.VirtualItemCount != 0) {
					Members.VirtualItemCount = GroupMember.CardCount;
				}
			}
		}

		/// <summary>
		/// Unsubscribes from the hub before the base cleanup. The tokens are readonly and set in
		/// the constructor, so they are non-null here.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				PersonRecordChangedToken.Dispose();
				CredentialRecordAddedToken.Dispose();
				CredentialRecordRemovedToken.Dispose();
			}
			base.Dispose(disposing);
		}

		#region "Binding properties"

		public DNAGroupMember GroupMember {
			get => _GroupMember;
			private set {
				_GroupMember = value;
				RaisePropertyChanged("GroupMember");
			}
		}
		public Int32 ParentGroup {
			get => _ParentGroup;
			set {
				_ParentGroup = value;
				RaisePropertyChanged("ParentGroup");
			}
		}
		public VirtualQueryableCollectionView<MemberCredentialModel> Members {
			get => _Members;
			private set {
				_Members = value;
				RaisePropertyChanged("Members");
			}
		}

		/// <summary>
		/// Assigns only when the value differs, so calling this again with the same CardCount
		/// leaves the virtual view alone.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Telerik.Windows.Data.VirtualQueryableCollectionView.#VirtualItemCount"), SuppressMessage("Microsoft.Performance", "CA1804:RemoveUnusedLocals", MessageId = "cached")]
		public void SetVirtualItemCount() {
			if (Members.VirtualItemCount != GroupMember.CardCount) {
				Members.VirtualItemCount = GroupMember.CardCount;
			}
		}

		/// <summary>
		/// Shows CardCount only when the operator's profile rights make either badge-view right
		/// visible; otherwise it reports 0 whatever the real count is.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1804:RemoveUnusedLocals", MessageId = "cached")]
		public Int32 MemberCount {
			get {
				CachedData cached = ServiceContainer.Resolve<CachedData>();
				return (UserRights.ViewPersonnelBadges | UserRights.ViewHoldingPersonnelSelectedBadges).ToControlPermissions(cached.Profile.Rights).IsVisible ? GroupMember.CardCount : 0;
			}
		}

		/// <summary>
		/// Commands are built on first access and cached in their backing fields, so bindings
		/// always get the same instance.
		/// </summary>
		public DelegateCommand TraceHistory => _TraceHistory ?? (_TraceHistory =
														new DelegateCommand(p => {
															InfoReadyPersonnelTraceHistory win = new InfoReadyPersonnelTraceHistory(GroupMember.UserID, GroupMember.Name);
															win.Show();
														}));

		public DelegateCommand HasAccessTo => _HasAccessTo ?? (_HasAccessTo =
														new DelegateCommand(p => {
															InfoReadyHasAccessToByPersonnel win = new InfoReadyHasAccessToByPersonnel(GroupMember);
															win.Show();
														}));

		#endregion

		/// <summary>
		/// Asks the service for the user's credentials and loads the returned array at the
		/// requested StartIndex. An XML-RPC fault is swallowed, which leaves that range unloaded.
		/// </summary>
		private void Members_ItemsLoading(Object sender, VirtualQueryableCollectionViewItemsLoadingEventArgs e) {
			FlexV1 service = new FlexV1 { Url = ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl };
			service.BeginCredentialsByUserID(ServiceContainer.Resolve<APIKey>().ToString(),
																	GroupMember.UserID,
																	lAsyncResult => {
																		try {
																			DNACredential[] credentials = service.EndCredentialsByUserID(lAsyncResult);
																			_Members.Load(e.StartIndex, credentials.Select(p => new MemberCredentialModel(this, p)));
																		} catch (XmlRpcFaultException) {
																		}
																	});
		}

		#region "Add to Personnel Group"

		public DelegateCommand AddToPersonnelGroupCommand => _AddToPersonnelGroupCommand ?? (_AddToPersonnelGroupCommand =
														new DelegateCommand(p => {
															AddToPersonnelGroup();
														}));

		/// <summary>
		/// Opens the group picker for this user. When the dialog is confirmed, only groups that are
		/// checked and not already joined are sent, one request each, so a confirmed dialog with
		/// nothing new to add shows no toast.
		/// </summary>
		private void AddToPersonnelGroup() {
			AddUserToGroupWindow window = new AddUserToGroupWindow(GroupMember.UserID);
			window.Closed += (s, e) => {
				if (e.DialogResult.GetValueOrDefault() && e.DialogResult.HasValue) {
					APIKey apiKey = ServiceContainer.Resolve<APIKey>();
					FlexV1 service = new FlexV1 { Url = ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl };

					List<Task> addTasks = new List<Task>();
					foreach (AddUserToGroupWindow.Group group in window.Groups.Where(p => p.IsChecked && !p.IsMember)) {
						addTasks.Add(service.AddPersonnelToPersonnelGroup(apiKey, GroupMember.UserID, group.UniqueKey, group.AddDefaultAccessLevels)
								.ContinueWith(p => {
									p.Wait();
									ServiceContainer.Resolve<TinyMessengerHub>().Publish(new PersonnelGroupChanged(this, group.UniqueKey));
								}));
					}

					// WaitAll blocks until every request has finished. Its AggregateException is
					// discarded because the outcome is judged by IsFaulted instead. Example: three
					// groups with one failure give the plural warning; a single successful group
					// gives the singular success text.
					if (addTasks.Count > 0) {
						try {
							Task.WaitAll(addTasks.ToArray());
						}
						catch (AggregateException) {
						}
						if (addTasks.Any(p => p.IsFaulted)) {
							String warning = addTasks.Count == 1 ? "Unable to assign personnel group to personnel record" : "Unable to assign all personnel groups to personnel record";
							ServiceContainer.Resolve<Toast.Toast>().Warning(warning);
						}

						else {
							String success = addTasks.Count == 1 ? "Successfully assign personnel group to personnel record" : "Successfully assign all personnel groups to personnel record";
							ServiceContainer.Resolve<Toast.Toast>().Success(success);
						}
					}
				}
			};
			window.ShowDialog();
		}

		#endregion

		#region "Remove from Personnel Group"

		/// <summary>
		/// Asks for confirmation first. The command can run only while ParentGroup is above -1.
		/// </summary>
		public DelegateCommand RemovePersonnelFromGroupCommand => _RemovePersonnelFromGroupCommand ?? (_RemovePersonnelFromGroupCommand =
														new DelegateCommand(p => {
															RadWindow.Confirm("You are about to remove a personnel record from this personnel group.\nDo you want to continue?", (s, e) => {
																if (e.DialogResult.GetValueOrDefault() && e.DialogResult.HasValue) {
																	RemovePersonnelFromGroup();
																}
															});
														}, p => ParentGroup > -1));

		/// <summary>
		/// The service returns a flag instead of throwing for a refused removal; a true result also
		/// publishes PersonnelGroupChanged for the parent group so other views can refresh.
		/// </summary>
		private async void RemovePersonnelFromGroup() {
			APIKey apiKey = ServiceContainer.Resolve<APIKey>();
			String serviceUrl = ServiceContainer.Resolve<Config>().ServiceUrl;
			FlexV1 service = new FlexV1 { Url = serviceUrl };
			Toast.Toast toast = ServiceContainer.Resolve<Toast.Toast>();

            Boolean result = await service.RemovePersonnelFromPersonnelGroup(apiKey, GroupMember.UserID, ParentGroup);      // personnel group could be -1
			if (result) {
				toast.Success("Successfully removed personnel record from personnel group");
				ServiceContainer.Resolve<TinyMessengerHub>().Publish(new PersonnelGroupChanged(this, ParentGroup));
			}
			else {
				toast.Warning("Unable to remove personnel record from personnel group");
			}
		}

		#endregion

		#region "Access Levels"

		#region Binding Properties

		/// <summary>
		/// These three properties form the pending-assignment state of the popup. They raise
		/// PropertyChanged only on real change and can be set only from inside this class.
		/// </summary>
		public AccessLevelGroupMemberModel AccessLevelGroupToAdd {
			get => _AccessLevelGroupToAdd;
			private set {
				if (_AccessLevelGroupToAdd != value) {
					_AccessLevelGroupToAdd = value;
					RaisePropertyChanged("AccessLevelGroupToAdd");
				}
			}
		}

		public DNAAccessLevel AccessLevelToAdd {
			get => _AccessLevelToAdd;
			private set {
				if (_AccessLevelToAdd != value) {
					_AccessLevelToAdd = value;
					RaisePropertyChanged("AccessLevelToAdd");
				}
			}
		}

		public Boolean ShowAddAccessLevelPopup {
			get => _ShowAddAccessLevelPopup;
			private set {
				if (_ShowAddAccessLevelPopup != value) {
					_ShowAddAccessLevelPopup = value;
					RaisePropertyChanged("ShowAddAccessLevelPopup");
				}
			}
		}

		/// <summary>
		/// Cancelling clears the popup and both pending values, so a later drop starts clean.
		/// </summary>
		public DelegateCommand CloseAddAccesslevelPopupCommand => _CloseAddAccesslevelPopupCommand ?? (_CloseAddAccesslevelPopupCommand =
														new DelegateCommand(p => {
															ShowAddAccessLevelPopup = false;
															AccessLevelGroupToAdd = null;
															AccessLevelToAdd = null;
														}, p => true));

		/// <summary>
		/// A pending group takes precedence over a single level. The service calls read their
		/// arguments before the reset below runs, so clearing the pending values straight after is
		/// fine.
		/// </summary>
		public DelegateCommand AssignAccessLevelCommand => _AssignAccessLevelCommand ?? (_AssignAccessLevelCommand =
														new DelegateCommand(p => {
															if (AccessLevelGroupToAdd != null) {
																AssignAccessLevelGroup();
															}

															else if (AccessLevelToAdd != null) {
																AssignAccessLevel();
															}

															ShowAddAccessLevelPopup = false;
															AccessLevelGroupToAdd = null;
															AccessLevelToAdd = null;
														}, p => true));

		/// <summary>
		/// Completion arrives on a callback. UI work is sent through ISynchronizeInvoke, and a
		/// false result shows nothing. A WebException with ConnectionClosed is ignored and any
		/// other WebException is rethrown; it does not reach the general catch, which only handles
		/// exceptions from the try block.
		/// </summary>
		private void AssignAccessLevel() {
			FlexV1 service = new FlexV1 { Url = ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl };
			service.BeginApplyAccessLevelsToPersonnel(ServiceContainer.Resolve<APIKey>().ToString(), GroupMember.UserID, new[] { AccessLevelToAdd },
																	lAsyncResult => {
																		try {
																			if (service.EndApplyAccessLevelsToPersonnel(lAsyncResult)) {
																				ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke((Action)(() => {
																					ServiceContainer.Resolve<Toast.Toast>().Success("Access level has been asigned");
																					// The true flag in CredentialAccessLevelChanged is
																					// passed the same way by every access-level action
																					// in this class.
																					ServiceContainer.Resolve<TinyMessengerHub>().Publish(new CredentialAccessLevelChanged(this, GroupMember.UserID, true));
																				}), null);
																			}
																		}
																		catch (WebException ex) {
																			if (ex.Status != WebExceptionStatus.ConnectionClosed) {
																				throw;
																			}
																		}
																		catch (Exception ex) {
																			ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke((Action)(() => {
																				ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error assigning access level.");
																			}), null);
																		}
																	});
		}

		/// <summary>
		/// Same flow as AssignAccessLevel, but the service applies an access-level group by its
		/// UniqueKey to the user instead of a list of levels.
		/// </summary>
		private void AssignAccessLevelGroup() {
			FlexV1 service = new FlexV1 { Url = ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl };
			service.BeginApplyAccessLevelGroupToUserID(ServiceContainer.Resolve<APIKey>().ToString(), AccessLevelGroupToAdd.UniqueKey, GroupMember.UserID,
																	lAsyncResult => {
																		try {
																			if (service.EndApplyAccessLevelGroupToUserID(lAsyncResult)) {
																				ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke((Action)(() => {
																					ServiceContainer.Resolve<Toast.Toast>().Success("Access level has been asigned");
																					ServiceContainer.Resolve<TinyMessengerHub>().Publish(new CredentialAccessLevelChanged(this, GroupMember.UserID, true));
																				}), null);
																			}
																		}
																		catch (WebException ex) {
																			if (ex.Status != WebExceptionStatus.ConnectionClosed) {
																				throw;
																			}
																		}
																		catch (Exception ex) {
																			ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke((Action)(() => {
																				ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error assigning access level.");
																			}), null);
																		}
																	});
		}

		/// <summary>
		/// Ignored while a popup is already open, so a second drop cannot replace the pending
		/// choice. It also clears the drag highlight.
		/// </summary>
		public void ShowAddAccessLevelConfirmationPopup(AccessLevelGroupMemberModel accessLevel) {
			if (ShowAddAccessLevelPopup) return;

			IsDragOver = false;
			AccessLevelGroupToAdd = accessLevel;
			ShowAddAccessLevelPopup = true;
		}

		/// <summary>
		/// Overload for a single access level, with the same guard. Only AccessLevelToAdd is set,
		/// and AssignAccessLevelCommand only reaches it when no group is pending.
		/// </summary>
		public void ShowAddAccessLevelConfirmationPopup(DNAAccessLevel accessLevel) {
			if (ShowAddAccessLevelPopup) return;

			IsDragOver = false;
			AccessLevelToAdd = accessLevel;
			ShowAddAccessLevelPopup = true;
		}

		#endregion

		#region Drag and drop properties

		/// <summary>
		/// Bound by the view to show the drop-target state. The popup methods clear it when a drop
		/// is accepted.
		/// </summary>
		public Boolean IsDragOver {
			get => _IsDragOver;
			set {
				if (_IsDragOver != value) {
					_IsDragOver = value;
					RaisePropertyChanged("IsDragOver");
				}
			}
		}

		#endregion

		#region Remove Access Levels from All Cards from this user

		/// <summary>
		/// Can execute only when the profile grants add-access-level or delete-access-level rights
		/// as enabled and the cached data says the RemoveAllAccessLevelsFromPersonnel call may be
		/// invoked. Running it still asks for confirmation.
		/// </summary>
		public DelegateCommand RemoveAllAccessLevelsFromAllCardsCommand => _RemoveAllAccessLevelsFromAllCardsCommand ?? (_RemoveAllAccessLevelsFromAllCardsCommand =
														new DelegateCommand(p => {
															RadWindow.Confirm("You are about to remove all of the access levels from this personnel record.\r\nDo you wish to continue?", (s, e) => {
																if (e.DialogResult.GetValueOrDefault() && e.DialogResult.HasValue) {
																	RemoveAllAccessLevelsFromAllCards();
																}
															});
														}, p => {
															CachedData cached = ServiceContainer.Resolve<CachedData>();
															if (!(UserRights.AddAccessLevel | UserRights.DeleteAccessLevel).ToControlPermissions(cached.Profile.Rights).IsEnabled) {
																return false;
															}
															if (!cached.CanInvokeAny(new[] { "FlexV1.RemoveAllAccessLevelsFromPersonnel" })) {
																return false;
															}
															return true;
														}));

		[SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "lAsyncResult")]
		private void RemoveAllAccessLevelsFromAllCards() {
			FlexV1 service = new FlexV1 { Url = ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl };
			service.BeginRemoveAllAccessLevelsFromPersonnel(ServiceContainer.Resolve<APIKey>().ToString(), GroupMember.UserID, lAsyncResult => {
				try {
					if (service.EndRemoveAllAccessLevelsFromPersonnel(lAsyncResult)) {
						ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke((Action)(() => {
							ServiceContainer.Resolve<Toast.Toast>().Success("Access levels have been removed");
							ServiceContainer.Resolve<TinyMessengerHub>().Publish(new CredentialAccessLevelChanged(this, GroupMember.UserID, true));
						}), null);
					}
				}
				catch (WebException ex) {
					if (ex.Status != WebExceptionStatus.ConnectionClosed) {
						throw;
					}
				}
				catch (Exception ex) {
					ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke((Action)(() => {
						ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error assigning access level.");
					}), null);
				}
			});
		}

		#endregion

		#region Add Precision Access Level

		/// <summary>
		/// Starts a new card access level for the dropped door. It is built with EditState.Create,
		/// IsPrecisionAccess set, -1 ids and schedule, and the door's id, description, controller
		/// and site.
		/// </summary>
		public void ShowAddPrecisionAccessLevelWindow(DNADoor door) {
			DNACardAccessLevel accessLevel = new DNACardAccessLevel(true) {
				AccessLevelID = -1,
				AccessLevel = -1,
				Door = door.DoorID,
				Description = door.Description,
				EditState = EditState.Create,
				Controller = door.Controller,
				IsPrecisionAccess = true,
				Site = door.Site,
				TemporaryUpgrade = false,
				TenantID = 0,
				TimeSchedule = -1,
				UniqueKey = -1
			};

			PrecisionAccessLevelWindow window = new PrecisionAccessLevelWindow(accessLevel);
			// After the dialog is confirmed, the possibly edited window.AccessLevel is sent, not
			// the object built above. Both outcomes are shown through ISynchronizeInvoke. A thrown
			// call goes out of this async void handler without a toast.
			window.Closed += async (s, e) => {
				if (e.DialogResult.GetValueOrDefault() && e.DialogResult.HasValue) {
					FlexV1 service = new FlexV1();
					service.Url = ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl;
					Boolean result = await service.ApplyCardAccessLevelsToPersonnel(
						ServiceContainer.Resolve<APIKey>(), GroupMember.UserID, new[] { window.AccessLevel }
					);
					if (result) {
						ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() => {
							ServiceContainer.Resolve<Toast.Toast>().Success("Precision access level has been added.");
							ServiceContainer.Resolve<TinyMessengerHub>().Publish(new CredentialAccessLevelChanged(this, GroupMember.UserID, true));
						}), null);
					}
					else {
						ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() => {
							ServiceContainer.Resolve<Toast.Toast>().Error("Error assigning precision access level.");
						}), null);
					}
				}
			};
			window.ShowDialog();
		}

		#endregion

		#endregion

	}

}
