/*
 * View model for one credential shown under a personnel group member. It keeps that credential's
 * card fields in step with CredentialRecordChanged messages and keeps a list of the other
 * credentials held by the same parent, which serve as copy sources. It also drives the commands
 * and popups that change the credential's access. A drop calls
 * ShowAddAccessLevelConfirmationPopup, which stores the pending access level or group and opens
 * the popup, and AssignAccessLevelCommand then starts the matching FlexV1 call. Each web call
 * completes on a callback thread and marshals back through ISynchronizeInvoke to show a toast and
 * publish CredentialAccessLevelChanged. Dispose releases the messenger subscription.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Common;
using FlexAPI;
using FlexAPI.ViewModels;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Operators;
using PrilaRio.dnaFusion.Silverlight.Messages;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using Toast;
using DelegateCommand = PrilaRio.dnaFusion.Flex.V1.DelegateCommand;
using ViewModelBase = FlexAPI.ViewModels.ViewModelBase;

namespace PrilaRio.dnaFusion.Silverlight
{
    /// <summary>
    /// Wraps one DNACredential together with the PersonnelGroupMemberModel that holds it, and holds
    /// at most one pending access level or access level group at a time while the confirmation
    /// popup is open.
    /// </summary>
    public class MemberCredentialModel : ViewModelBase
    {
        /// <summary>
        /// Kept so Dispose can end the hub subscription made in the constructor; otherwise the hub
        /// would keep invoking the handler after this model is discarded.
        /// </summary>
        private readonly TinyMessenger.TinyMessageSubscriptionToken CredentialRecordChangedToken;

        public MemberCredentialModel(PersonnelGroupMemberModel parent, DNACredential credential)
        {
            Parent = parent;
            Credential = credential;

            // The handler ignores messages for other credentials, matching on UniqueKey, and
            // copies five card fields into the existing Credential object rather than replacing
            // it, so the Credential reference seen by bindings and by sibling models stays the
            // same.
            CredentialRecordChangedToken = ServiceContainer.Resolve<TinyMessenger.TinyMessengerHub>().Subscribe<CredentialRecordChanged>((m) =>
            {
                if (m.Content.UniqueKey == Credential.UniqueKey)
                {
                    Credential.CardType = m.Content.CardType;
                    Credential.CardNumber = m.Content.CardNumber;
                    Credential.LegacyCardNumber = m.Content.LegacyCardNumber;
                    Credential.LegacyFacilityCode = m.Content.LegacyFacilityCode;
                    Credential.HotStamp = m.Content.HotStamp;
                }
            });

            // SetAnyHandler receives a wrapper that turns the handler into a
            // NotifyCollectionChangedEventHandler, plus delegates to attach and detach it on
            // Parent.Members. The last argument is the handler itself, and it rebuilds
            // OtherCredentials whenever the parent's member list changes.
            Parent.Members.SetAnyHandler((h) => new NotifyCollectionChangedEventHandler((o, e1) => h(o, e1)), (p) => Parent.Members.CollectionChanged += p, (p) => Parent.Members.CollectionChanged -= p, (s, e) =>
            {
                // Members can hold other model types, so OfType keeps only credential models, and
                // the Where drops this model's own credential. For example, if the parent holds
                // credentials A, B and C, the model for B gets [A, C].
                var result = Parent.Members.OfType<MemberCredentialModel>().Where(p=> p.Credential!= Credential).Select(p=> p.Credential);

                // A new collection is built each time rather than editing the old one, and
                // OtherCredentials stays null until this handler first runs.
                OtherCredentials = new RadObservableCollection<DNACredential>(result);
            });
        }

        /// <summary>
        /// Only the managed subscription token is released, and only when disposing is true, before
        /// the base class does its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                CredentialRecordChangedToken.Dispose();
            }
            base.Dispose(disposing);
        }

        public DNACredential Credential { get; private set; }

        public PersonnelGroupMemberModel Parent { get; private set; }

        /// <summary>
        /// Raises PropertyChanged only on a real change. Opening the confirmation popup resets this
        /// to false so the drag highlight does not stay on.
        /// </summary>
        private bool _IsDragOver;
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

        /// <summary>
        /// Pending group from a drop; cleared when the popup closes by either command.
        /// </summary>
        private AccessLevelGroupMemberModel _AccessLevelGroupToAdd;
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

        /// <summary>
        /// Pending single access level from a drop; the show methods set only one of this and
        /// AccessLevelGroupToAdd, and both are cleared on close, so at most one is non-null.
        /// </summary>
        private DNAAccessLevel _AccessLevelToAdd;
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

        /// <summary>
        /// Private setter: only the show methods and the two popup commands open or close the
        /// popup.
        /// </summary>
        private bool _ShowAddAccessLevelPopup;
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

        /// <summary>
        /// Created lazily on first read and cached. Cancelling hides the popup and drops both
        /// pending items without calling the service.
        /// </summary>
        private DelegateCommand _CloseAddAccesslevelPopupCommand;
        public DelegateCommand CloseAddAccesslevelPopupCommand
        {
            get
            {
                if (_CloseAddAccesslevelPopupCommand == null)
                {
                    _CloseAddAccesslevelPopupCommand = new DelegateCommand((p) =>
                    {
                        ShowAddAccessLevelPopup = false;
                        AccessLevelGroupToAdd = null;
                        AccessLevelToAdd = null;
                    }, (p) => true);
                }
                return _CloseAddAccesslevelPopupCommand;
            }
        }

        private DelegateCommand _AssignAccessLevelCommand;
        public DelegateCommand AssignAccessLevelCommand
        {
            get
            {
                if (_AssignAccessLevelCommand == null)
                {
                    // A pending group takes precedence over a single access level. The call is
                    // started before the pending fields are nulled: the helpers read
                    // AccessLevelToAdd and AccessLevelGroupToAdd.UniqueKey while the call is being
                    // made, so clearing first would send null or throw a NullReferenceException.
                    _AssignAccessLevelCommand = new DelegateCommand((p) =>
                    {
                        if (AccessLevelGroupToAdd != null)
                        {
                            AssignAccessLevelGroup();
                        }
                        else if (AccessLevelToAdd != null)
                        {
                            AssignAccessLevel();
                        }
                        ShowAddAccessLevelPopup = false;
                        AccessLevelGroupToAdd = null;
                        AccessLevelToAdd = null;
                    }, (p) => true);
                }
                return _AssignAccessLevelCommand;
            }
        }

        /// <summary>
        /// Uses the Begin/End async pattern with a fresh FlexV1 client. The callback runs off the
        /// UI thread, so toasts and the change message are marshalled through ISynchronizeInvoke.
        /// If End returns false, nothing is shown.
        /// </summary>
        private void AssignAccessLevel()
        {
            var service = new FlexV1()
            {
                Url = ServiceContainer.Resolve<Config>().ServiceUrl,
            };

            service.BeginApplyAccessLevelsToCredential(ServiceContainer.Resolve<APIKey>().ToString(), Credential.UniqueKey,
                new DNAAccessLevel[] { AccessLevelToAdd }, lAsyncResult =>
                {
                    try
                    {
                        // End rethrows any failure of the request here, so both catch blocks below
                        // see errors from the service call itself.
                        if (service.EndApplyAccessLevelsToCredential(lAsyncResult))
                        {
                            ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke((Action)(() =>
                            {
                                ServiceContainer.Resolve<Toast.Toast>().Success("Access level has been asigned");
                                ServiceContainer.Resolve<TinyMessenger.TinyMessengerHub>()
                                    .Publish(new CredentialAccessLevelChanged(this, Credential.UniqueKey));
                            }), null);
                        }
                    }
                    catch (System.Net.WebException ex)
                    {
                        // A cancelled request is ignored silently; any other web error is shown
                        // with its message.
                        if (ex.Status == System.Net.WebExceptionStatus.RequestCanceled)
                        {
                        }
                        else
                        {
                            ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke((Action)(() =>
                            {
                                ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error assigning access level.");
                            }), null);
                        }
                    }
                    catch (Exception ex)
                    {
                        ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke((Action)(() =>
                        {
                            ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error assigning access level.");
                        }), null);
                    }
                }, null);
        }

        /// <summary>
        /// Same flow as AssignAccessLevel, but sends the group key and credential key to
        /// ApplyAccessLevelGroup instead of an array of access levels.
        /// </summary>
        private void AssignAccessLevelGroup()
        {
            var service = new FlexV1()
            {
                Url = ServiceContainer.Resolve<Config>().ServiceUrl,
            };

            service.BeginApplyAccessLevelGroup(ServiceContainer.Resolve<APIKey>().ToString(), AccessLevelGroupToAdd.UniqueKey, Credential.UniqueKey, lAsyncResult =>
            {
                try
                {
                    if (service.EndApplyAccessLevelGroup(lAsyncResult))
                    {
                        ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke((Action)(() =>
                        {
                            ServiceContainer.Resolve<Toast.Toast>().Success("Access level has been asigned");
                            ServiceContainer.Resolve<TinyMessenger.TinyMessengerHub>()
                                .Publish(new CredentialAccessLevelChanged(this, Credential.UniqueKey));
                        }), null);
                    }
                }
                catch (System.Net.WebException ex)
                {
                    if (ex.Status == System.Net.WebExceptionStatus.RequestCanceled)
                    {
                    }
                    else
                    {
                        ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke((Action)(() =>
                        {
                            ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error assigning access level.");
                        }), null);
                    }
                }
                catch (Exception ex)
                {
                    ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke((Action)(() =>
                    {
                        ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error assigning access level.");
                    }), null);
                }
            }, null);
        }

        /// <summary>
        /// Ignored while the popup is already open, so a second drop cannot overwrite the item
        /// awaiting confirmation.
        /// </summary>
        public void ShowAddAccessLevelConfirmationPopup(AccessLevelGroupMemberModel accessLevel)
        {
            if (ShowAddAccessLevelPopup)
            {
                return;
            }
            IsDragOver = false;
            AccessLevelGroupToAdd = accessLevel;
            ShowAddAccessLevelPopup = true;
        }

        /// <summary>
        /// Overload for a single access level; it has the same guard and sets AccessLevelToAdd
        /// instead of the group.
        /// </summary>
        public void ShowAddAccessLevelConfirmationPopup(DNAAccessLevel accessLevel)
        {
            if (ShowAddAccessLevelPopup)
            {
                return;
            }
            IsDragOver = false;
            AccessLevelToAdd = accessLevel;
            ShowAddAccessLevelPopup = true;
        }

        private DelegateCommand _RemoveAllAccessLevelsCommand;
        public DelegateCommand RemoveAllAccessLevelsCommand
        {
            get
            {
                if (_RemoveAllAccessLevelsCommand == null)
                {
                    // No can-execute delegate is given here. Execution asks for confirmation
                    // first, and DialogResult is a nullable bool, so only an explicit true removes
                    // anything; false or null does nothing.
                    _RemoveAllAccessLevelsCommand = new DelegateCommand((p) =>
                    {
                        RadWindow.Confirm("You are about to remove all access levels from this credential.\r\nDo you wish to continue?", (s, e) =>
                        {
                            if (e.DialogResult == true)
                            {
                                RemoveAllAccessLevels();
                            }
                        });
                    });
                }
                return _RemoveAllAccessLevelsCommand;
            }
        }

        /// <summary>
        /// Same Begin/End pattern as the assign helpers; on success it publishes
        /// CredentialAccessLevelChanged so listeners can refresh this credential's access list.
        /// </summary>
        private void RemoveAllAccessLevels()
        {
            var service = new FlexV1()
            {
                Url = ServiceContainer.Resolve<Config>().ServiceUrl,
            };

            service.BeginRemoveAllAccessLevelsFromCredential(ServiceContainer.Resolve<APIKey>().ToString(), Credential.UniqueKey, lAsyncResult =>
            {
                try
                {
                    if (service.EndRemoveAllAccessLevelsFromCredential(lAsyncResult))
                    {
                        ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke((Action)(() =>
                        {
                            ServiceContainer.Resolve<Toast.Toast>().Success("Access levels have been removed");
                            ServiceContainer.Resolve<TinyMessenger.TinyMessengerHub>()
                                .Publish(new CredentialAccessLevelChanged(this, Credential.UniqueKey));
                        }), null);
                    }
                }
                catch (System.Net.WebException ex)
                {
                    if (ex.Status == System.Net.WebExceptionStatus.RequestCanceled)
                    {
                    }
                    else
                    {
                        ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke((Action)(() =>
                        {
                            ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error assigning access level.");
                        }), null);
                    }
                }
                catch (Exception ex)
                {
                    ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke((Action)(() =>
                    {
                        ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error assigning access level.");
                    }), null);
                }
            }, null);
        }

        /// <summary>
        /// Builds a new card access level in INSERT edit state, tied to this credential's key and
        /// to the given door's controller, site and door ID, with IsPrecisionAccess set and
        /// TemporaryUpgrade off.
        /// </summary>
        public void ShowAddPrecisionAccessLevelWindow(DNADoor door)
        {
            var access = new DNACardAccessLevel(true)
                        {
                            AccessLevel = -1,
                            AccessLevelID = -1,
                            Controller = door.Controller,
                            CredentialID = Credential.UniqueKey,
                            Description = door.Description,
                            Door = door.DoorID,
                            EditState = EditState.INSERT,
                            IsPrecisionAccess = true,
                            Site = door.Site,
                            TemporaryUpgrade = false,
                            TenantID = 0,
                            TimeSchedule = -1,
                            UniqueKey = -1
                        };

            // The window edits the record, and the value sent to the service is read back from
            // window.AccessLevel after the window closes, not from the local access variable.
            var window = new PrecisionAccessLevelWindow(access);
            // The service is called only when the dialog closes with DialogResult true. The
            // handler awaits the call rather than using a Begin/End callback.
            window.Closed += async (s, e) =>
            {
                if (e.DialogResult == true)
                {
                    var service = new FlexV1()
                    {
                        Url = ServiceContainer.Resolve<Config>().ServiceUrl,
                    };

                    // Unlike the other calls, this one takes the APIKey object itself rather than
                    // its string form, and its bool result decides which toast is shown.
                    var result = await service.ApplyCardAccessLevelsToCredential(ServiceContainer.Resolve<APIKey>(), new DNACardAccessLevel[] { window.AccessLevel });

                    if (result)
                    {
                        // UI work is still marshalled through ISynchronizeInvoke, so it works
                        // whichever context the await resumes on.
                        ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke((Action)(() =>
                            {
                                ServiceContainer.Resolve<Toast.Toast>().Success("Precision access level has been added.");
                                ServiceContainer.Resolve<TinyMessenger.TinyMessengerHub>()
                                    .Publish(new CredentialAccessLevelChanged(this, Credential.UniqueKey));
                            }), null);
                    }
                    else
                    {
                        ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke((Action)(() =>
                        {
                            ServiceContainer.Resolve<Toast.Toast>().Error("Error assigning precision access level.");
                        }), null);
                    }
                }
            };
            window.ShowDialog();
        }


        private DelegateCommand _hasAccessToCommand;
        public DelegateCommand HasAccessToCommand
        {
            get
            {
                if (_hasAccessToCommand == null)
                {
                    // Opens a non-modal window and passes it this whole model, unlike the trace
                    // history command, which passes only the credential.
                    _hasAccessToCommand = new DelegateCommand((p) =>
                    {
                        var window = new InfoReadyHasAccessToByCredential(this);
                        window.Show();
                    });
                }
                return _hasAccessToCommand;
            }
        }


        private DelegateCommand _traceHistoryCommand;
        public DelegateCommand TraceHistoryCommand
        {
            get
            {
                if (_traceHistoryCommand == null)
                {
                    // Each execution opens a new non-modal window for the current Credential.
                    _traceHistoryCommand = new DelegateCommand((p) =>
                    {
                        var window = new InfoReadyCredentialTraceHistory(Credential);
                        window.Show();
                    });
                }
                return _traceHistoryCommand;
            }
        }

        /// <summary>
        /// The setter raises PropertyChanged on every assignment with no equality check, since the
        /// constructor's handler always assigns a new collection.
        /// </summary>
        private RadObservableCollection<DNACredential> _OtherCredentials;
        public RadObservableCollection<DNACredential> OtherCredentials
        {
            get { return _OtherCredentials; }
            private set
            {
                _OtherCredentials = value;
                RaisePropertyChanged("OtherCredentials");
            }
        }

        private DelegateCommand _CopyAccessLevelsCommand;
        public DelegateCommand CopyAccessLevelsCommand
        {
            get
            {
                if (_CopyAccessLevelsCommand == null)
                {
                    // Execute casts the parameter straight to DNACredential, so it relies on the
                    // can-execute delegate below having returned true for that parameter.
                    _CopyAccessLevelsCommand = new DelegateCommand((p) =>
                    {
                        CopyAccessLevels((DNACredential)p);
                    }, (p) =>
                    {
                        // Can-execute needs three things: the parameter must be a DNACredential,
                        // the cached profile rights must enable personnel credentials for that
                        // parameter, and the cached data must allow invoking
                        // FlexV1.CopyAccessLevelsToCredential.
                        if(!(p is DNACredential))
                        {
                            return false;
                        }
                        var data = ServiceContainer.Resolve<CachedData>();
                        if (!UserRights.CredentialsPersonnel.ToControlPermissions(p , data.Profile.Rights ).IsEnabled)
                        {
                            return false;
                        }
                        if (!data.CanInvokeAny(new[] { "FlexV1.CopyAccessLevelsToCredential" }))
                        {
                            return false;
                        }
                        return true;
                    });
                }
                return _CopyAccessLevelsCommand;
            }
        }

        /// <summary>
        /// Copies access levels from source onto this model's credential; source is read before the
        /// request is sent, so a null source throws NullReferenceException at once rather than in
        /// the callback.
        /// </summary>
        public void CopyAccessLevels(DNACredential source)
        {
            var apikey = ServiceContainer.Resolve<APIKey>();
            var service = new FlexV1()
            {
                Url = ServiceContainer.Resolve<Config>().ServiceUrl
            };

            // The argument order is source key and then target key, so swapping them would copy
            // this credential's access onto the source.
            service.BeginCopyAccessLevelsToCredential(apikey.ToString(), source.UniqueKey, Credential.UniqueKey, lAsyncResult =>
            {
                try
                {
                    if (service.EndCopyAccessLevelsToCredential(lAsyncResult))
                    {
                        ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke((Action)(() =>
                        {
                            ServiceContainer.Resolve<Toast.Toast>().Success("Copy was successful");
                            ServiceContainer.Resolve<TinyMessenger.TinyMessengerHub>()
                                .Publish(new CredentialAccessLevelChanged(this, Credential.UniqueKey));
                        }), null);
                    }
                }
                catch (System.Net.WebException ex)
                {
                    // As in the other calls, a cancelled request is ignored and other web errors
                    // are shown, here with a copy-specific title.
                    if (ex.Status == System.Net.WebExceptionStatus.RequestCanceled)
                    {
                    }
                    else
                    {
                        ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke((Action)(() =>
                        {
                            ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error copying access levels.");
                        }), null);
                    }
                }
                catch (Exception ex)
                {
                    ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke((Action)(() =>
                    {
                        ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error copying access levels.");
                    }), null);
                }
            }, null);

        }

    }
}
