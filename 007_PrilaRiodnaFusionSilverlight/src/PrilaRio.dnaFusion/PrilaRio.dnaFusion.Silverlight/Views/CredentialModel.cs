/*
 * Wraps a single credential of a personnel record for editing and manages the access levels
 * assigned to it. The constructor records the credential's starting card mode and vacation date.
 * The mode and vacation handlers later compare against these values to decide what to restore or
 * recalculate. Selection properties map between the credential's stored codes and entries in the
 * shared CachedData lists. Access levels and access level groups load lazily from the FlexV1
 * service into one mixed collection. Local edits change only that collection, while assign, copy
 * and remove-all requests go to the service and then reload or clear the list on the UI thread.
 */
#region + Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Common;
using FlexAPI.ViewModels;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Operators;
using PrilaRio.dnaFusion.Silverlight.Messages;
using PrilaRio.SoftwareProtection;
using Telerik.Windows.Controls;
using TinyMessenger;
using Toast;

#endregion

namespace PrilaRio.dnaFusion.Silverlight
{
    /// <summary>
    /// Edit model for one DNACredential owned by a PersonnelModel. It exposes lookup lists, derived
    /// card fields, access level loading and the commands a credential editor binds to.
    /// </summary>
    public class CredentialModel : ViewModelBase
    {
        /// <summary>
        /// Shared lookup data resolved once in the constructor; every list property below reads
        /// from it on each get.
        /// </summary>
        private readonly CachedData cache;

        /// <summary>
        /// Mode seen at the last UpdateModeValues call, so a mode change can be detected and the
        /// card number adjusted in the matching direction.
        /// </summary>
        private int previousCardMode;
        /// <summary>
        /// Vacation date kept aside while vacation is switched off, so checking the box again can
        /// restore it instead of falling back to today.
        /// </summary>
        private DateTime previousVacationDate;

        /// <summary>
        /// Subscription to CredentialAccessLevelChanged messages; null until the first non-new load
        /// finishes, and disposed in Dispose so the hub no longer calls back into this instance.
        /// </summary>
        private TinyMessageSubscriptionToken CredentialAccessLevelChangedToken;

        /// <summary>
        /// Captures the starting mode and vacation date before anything else reads them, then
        /// builds the OtherCredentials view over the parent's credential list.
        /// </summary>
        public CredentialModel(PersonnelModel parent, DNACredential credential)
        {
            previousCardMode = credential.Mode;
            previousVacationDate = credential.VacationDate;

            Parent = parent;
            Credential = credential;

            cache = ServiceContainer.Resolve<CachedData>();

            OtherCredentials = new Telerik.Windows.Data.QueryableCollectionView(Parent.Credentials, typeof(DNACredential));
            // The filter drops this model's own credential using !=, so the view holds only the
            // sibling credentials that can serve as a copy source.
            OtherCredentials.FilterDescriptors.Add(new Telerik.Windows.Data.FilterDescriptor<DNACredential>() { FilteringExpression = s => s != Credential });
        }

        protected override void Dispose(bool disposing)
        {
            // Only the managed path releases the token, and setting it to null keeps a second
            // Dispose call from disposing it again.
            if (disposing && CredentialAccessLevelChangedToken != null)
            {
                CredentialAccessLevelChangedToken.Dispose();
                CredentialAccessLevelChangedToken = null;
            }

            base.Dispose(disposing);
        }

        public PersonnelModel Parent { get; private set; }
        public DNACredential Credential { get; private set; }

        #region Type Collections
        public List<DNACardMode> CardModes { get { return cache.CardModes; } }

        public List<DNAAssaCardFormat> ASSACredentialFormats { get { return cache.ASSACredentialFormats; } }
        /// <summary>
        /// Maps the credential's stored format id to an entry of ASSACredentialFormats; a missing
        /// credential or a negative id falls back to the entry with Id 0, and an id with no match
        /// returns null.
        /// </summary>
        public DNAAssaCardFormat SelectedAssaCredentialFormat
        {
            get
            {
                if (Credential == null || Credential.ASSACredentialFormat < 0)
                    return ASSACredentialFormats.FirstOrDefault(p => p.Id == 0);

                return ASSACredentialFormats.FirstOrDefault(p => p.Id == Credential.ASSACredentialFormat);
            }
            set
            {
                if (Credential == null)
                    return;

                // Choosing a format also overwrites the facility code with that format's default;
                // clearing the selection writes 0 to both fields.
                Credential.ASSACredentialFormat = value == null ? 0 : value.Id;
                Credential.ASSAFacilityCode = value == null ? 0 : value.DefaultFacilityCode;

                TriggerPropertyChanged("SelectedAssaCredentialFormat");
            }
        }

        public List<TypeStringRecord> SchindlerMasterGroups {get{return cache.SchindlerMasterGroups;}}
        /// <summary>
        /// A null or empty stored group selects the first list entry; otherwise the entry whose Id
        /// equals the stored string is used.
        /// </summary>
        public TypeStringRecord SelectedSchindlerMasterGroups
        {
            get
            {
                if (Credential == null || string.IsNullOrEmpty(Credential.SchindlerMasterGroup))
                    return SchindlerMasterGroups.FirstOrDefault();

                return SchindlerMasterGroups.FirstOrDefault(p => p.Id == Credential.SchindlerMasterGroup);
            }
            set
            {
                // A null selection is stored as the string "0" rather than an empty value.
                Credential.SchindlerMasterGroup = value == null ? "0" : value.Id;
                TriggerPropertyChanged("SelectedSchindlerMasterGroups");
            }
        }

        public List<DNAExtendedCardFormat> ExtendedCardFormats { get { return cache.ExtendedCardFormats; } }
        /// <summary>
        /// Zero or negative stored formats resolve to the entry with CredentialType 0, so a
        /// credential without a format still shows a default choice.
        /// </summary>
        public DNAExtendedCardFormat SelectedExtendedCardFormat
        {
            get
            {
                if (Credential == null || Credential.CredentialFormat <= 0)
                    return ExtendedCardFormats.FirstOrDefault(p => p.CredentialType == 0);

                return ExtendedCardFormats.FirstOrDefault(p => p.CredentialType == Credential.CredentialFormat);
            }
            set
            {
                // Selecting a format sets both the format and the legacy facility code from that
                // format's default, in the same way the ASSA selection above does.
                Credential.CredentialFormat = value == null ? 0 : value.CredentialType;
                Credential.LegacyFacilityCodeAsInt = value == null ? 0 : value.DefaultFacilityCode;

                TriggerPropertyChanged("SelectedExtendedCardFormat");
            }
        }

        public List<TypeRecord> CardTypes { get { return cache.CardTypes; } }

        public List<TypeRecord> DisabledReasons { get { return cache.DisabledReasons; } }

        /// <summary>
        /// Any non-empty CardNumber counts as PIV here; the three properties below slice fixed
        /// positions out of that string.
        /// </summary>
        public bool IsPivCard { get { return !Credential.CardNumber.IsEmpty(); } }

        /// <summary>
        /// Characters 0 to 3 of the card number; for example "12345678901234" gives 1234. A
        /// non-numeric slice gives 0, as does a non-PIV card.
        /// </summary>
        public int AgencyCode
        {
            get
            {
                int result;

                if (IsPivCard && int.TryParse(Credential.CardNumber.Substring(0, 4), out result))
                    return result;

                return 0;
            }
        }

        /// <summary>
        /// Characters 4 to 7 of the card number; the same "12345678901234" gives 5678.
        /// </summary>
        public int SystemCode
        {
            get
            {
                int result;

                if (IsPivCard && int.TryParse(Credential.CardNumber.Substring(4, 4), out result))
                    return result;

                return 0;
            }
        }

        /// <summary>
        /// Six characters starting at index 8; the example "12345678901234" gives 901234.
        /// </summary>
        public int PivCredential
        {
            get
            {
                int result;

                if (IsPivCard && int.TryParse(Credential.CardNumber.Substring(8, 6), out result))
                    return result;

                return 0;
            }
        }

        public List<TypeRecord> TriggerCodes { get { return cache.TriggerCodes; } }

        public List<TypeRecord> HostBasedMacros { get { return cache.KeyCardHostBasedMacros; } }

        /// <summary>
        /// Resolves the license on every read. The &amp;&amp; operators bind tighter than ||, so
        /// the result is true when either license entry exists and has a positive value.
        /// </summary>
        public bool ShowExternalCardFormats
        {
            get
            {
                var license = ServiceContainer.Resolve<DNAFusion>();

                var schindler = license["Schindler"];
                var dnde = license["DoorsNDE"];

                return schindler != null && schindler.AsInt32 > 0 || dnde != null && dnde.AsInt32 > 0;
            }
        }

        /// <summary>
        /// Same check as ShowExternalCardFormats, but limited to the first license entry.
        /// </summary>
        public bool ShowSchindlerMasterGroup
        {
            get
            {
                var license = ServiceContainer.Resolve<DNAFusion>();

                var schindler = license["Schindler"];

                return schindler != null && schindler.AsInt32 > 0;
            }
        }
        #endregion

        /// <summary>
        /// Call after the credential's Mode changes; it does nothing when the mode equals the one
        /// last recorded, and it records the new mode at the end so repeated calls are harmless.
        /// </summary>
        public void UpdateModeValues()
        {
            if (previousCardMode != Credential.Mode)
            {
                // if moving from WD 26/37 mode, set the card number to the hotstamp...
                if (previousCardMode > 0)
                {
                    // assuming it's a number like 12345678
                    Credential.LegacyCardNumberAsInt = Credential.HotStamp;
                }
                else
                {
                    // if hotstamp isn't valid, use the card number (assuming it's a valid number)
                    if (Credential.HotStamp == 0 && Credential.LegacyCardNumberAsInt > 0)
                        Credential.HotStamp = Credential.LegacyCardNumberAsInt;

                    // Entering a calculated mode from mode 0 clears the facility code, so the
                    // recalculated number equals the multiplier times 0 plus the hot stamp. For
                    // example, hot stamp 0 and card number 500 first copy 500 into the hot stamp,
                    // and the result is "500".
                    Credential.LegacyFacilityCodeAsInt = 0;
                    CalculateCardNumber();
                }

                previousCardMode = Credential.Mode;
            }
        }

        /// <summary>
        /// Builds the legacy card number as Multiplier × facility code + hot stamp for the current
        /// mode. For example, a Multiplier of 1000 with facility 12 and hot stamp 345 gives
        /// "12345".
        /// </summary>
        public void CalculateCardNumber()
        {
            // Mode 0 has no multiplier formula, so the card number is left as typed.
            if (Credential.Mode == 0)
                return;

            // Without a positive hot stamp there is nothing to combine, so the existing number is
            // kept.
            if (Credential.HotStamp < 1)
                return;

            // A negative facility code is clamped to 0 before use and is saved back to the
            // credential.
            if (Credential.LegacyFacilityCodeAsInt < 0)
                Credential.LegacyFacilityCodeAsInt = 0;

            // An unknown mode id leaves the card number unchanged.
            var cardMode = cache.CardModes.FirstOrDefault(p => p.ID == Credential.Mode);
            if (cardMode != null)
            {
                Credential.LegacyCardNumber = (cardMode.Multiplier * Credential.LegacyFacilityCodeAsInt + Credential.HotStamp).ToString();
            }
        }

        /// <summary>
        /// Exposes DateTime.MinValue as an instance property; the vacation handlers use that value
        /// to mean no date set.
        /// </summary>
        public DateTime MinDateTime { get { return DateTime.MinValue; } }

        /// <summary>
        /// The credential stores the duration offset by one: a stored 0 shows as 1. The -1 written
        /// when vacation is switched off therefore shows as 0.
        /// </summary>
        public int VacationDuration
        {
            get { return Credential.VacationDuration + 1; }
            set
            {
                Credential.VacationDuration = value - 1;
                RaisePropertyChanged("VacationDuration");
            }
        }

        /// <summary>
        /// One collection holds both card access levels and access level groups, which is why its
        /// element type is object.
        /// </summary>
        private readonly Telerik.Windows.Data.RadObservableCollection<object> _accessLevels = new Telerik.Windows.Data.RadObservableCollection<object>();
        private Telerik.Windows.Data.QueryableCollectionView _accessLevelsView;
        public Telerik.Windows.Data.RadObservableCollection<object> AccessLevels
        {
            get
            {
                return _accessLevels;
            }
        }

        /// <summary>
        /// The first read creates the view and starts both service loads without awaiting them.
        /// Items are appended as each call returns, so their order depends on which response
        /// arrives first.
        /// </summary>
        public Telerik.Windows.Data.QueryableCollectionView AccessLevelsView
        {
            get
            {
                if (_accessLevelsView == null)
                {
                    _accessLevelsView = new Telerik.Windows.Data.QueryableCollectionView(_accessLevels, typeof(object));

                    LoadAccessLevels();

                    LoadAccessLevelGroups();
                }

                return _accessLevelsView;
            }
        }

        /// <summary>
        /// New credentials have no server-side key yet, so nothing is fetched and no message
        /// subscription is made for them.
        /// </summary>
        private async Task LoadAccessLevels()
        {
            if (!Credential.IsNew)
            {
                var service = new FlexV1
                {
                    Url = ServiceContainer.Resolve<Config>().ServiceUrl,
                };

                var values = await service.AccessLevelsAssignedToCredential(ServiceContainer.Resolve<APIKey>(), Credential.UniqueKey);
                // Results are appended, not replaced; callers that reload must clear _accessLevels
                // first, as ReloadAccessLevels does.
                if (values != null)
                    values.ForEach(p => AccessLevels.Add(p));

                // Both loaders call this; the null-token guard inside keeps a single subscription
                // however many loads finish.
                SubscribeToMessages();
            }
        }

        /// <summary>
        /// Fetches the groups assigned to the credential into the same collection as the individual
        /// levels.
        /// </summary>
        private async Task LoadAccessLevelGroups()
        {
            if (!Credential.IsNew)
            {
                var service = new FlexV1
                {
                    Url = ServiceContainer.Resolve<Config>().ServiceUrl,
                };

                var values = await service.AccessLevelGroupsAssignedToCredential(ServiceContainer.Resolve<APIKey>(), Credential.UniqueKey);
                if (values != null)
                    values.ForEach(p => AccessLevels.Add(p));

                SubscribeToMessages();
            }
        }

        private void SubscribeToMessages()
        {
            // Subscribes only once per model, and the token is kept so that Dispose can end the
            // subscription.
            if (CredentialAccessLevelChangedToken == null)
            {
                var hub = ServiceContainer.Resolve<TinyMessengerHub>();

                CredentialAccessLevelChangedToken = hub.Subscribe<CredentialAccessLevelChanged>(m =>
                {
                    // The && binds first: a message marked AppliesToAll matches through the
                    // credential's UserID, while any message matches through the credential's own
                    // UniqueKey.
                    if ((m.AppliesToAll && Credential.UserID == m.UniqueKey) || Credential.UniqueKey == m.UniqueKey)
                    {
                        ReloadAccessLevels();
                    }
                });
            }
        }

        /// <summary>
        /// Does nothing until AccessLevelsView has been read, so a credential whose list was never
        /// shown is not fetched because of messages or service callbacks. Both loads again run
        /// unawaited.
        /// </summary>
        public void ReloadAccessLevels()
        {
            if (_accessLevelsView != null)
            {
                _accessLevels.Clear();

                LoadAccessLevels();

                LoadAccessLevelGroups();
            }
        }

        /// <summary>
        /// Checkbox handler for the vacation setting. Checking it fills a missing date from the
        /// saved previous date or today, and unchecking it swaps the current date out. For example,
        /// loaded with no date: check sets today; uncheck restores MinValue and keeps today aside;
        /// check again brings today back.
        /// </summary>
        public void UpdateVacationDate(object sender, System.Windows.RoutedEventArgs e)
        {
            var checkbox = sender as System.Windows.Controls.CheckBox;

            if (checkbox != null)
            {
                if (checkbox.IsChecked == true)
                {
                    if (Credential.VacationDate == DateTime.MinValue)
                    {
                        if (previousVacationDate != DateTime.MinValue)
                        {
                            Credential.VacationDate = previousVacationDate;
                        }
                        else
                        {
                            Credential.VacationDate = DateTime.Today;
                        }
                    }

                    // A stored -1 means vacation is off; enabling it sets 0, which
                    // VacationDuration shows as 1.
                    if (Credential.VacationDuration == -1) Credential.VacationDuration = 0;
                }
                else
                {
                    // The swap keeps the user's chosen date in previousVacationDate, so a later
                    // re-check restores it.
                    var currentDate = Credential.VacationDate;

                    Credential.VacationDate = previousVacationDate;

                    previousVacationDate = currentDate;

                    Credential.VacationDuration = -1;
                }
            }
        }

        /// <summary>
        /// Checking the box writes 255. Unchecking resets the limit to 1 only when it is still 255,
        /// so any other value the user entered survives.
        /// </summary>
        public void UpdateUseLimit(object sender, System.Windows.RoutedEventArgs e)
        {
            var checkbox = sender as System.Windows.Controls.CheckBox;

            if (checkbox != null)
            {
                if (checkbox.IsChecked == true)
                {
                    Credential.UseLimit = 255;
                }
                else
                {
                    if (Credential.UseLimit == 255) Credential.UseLimit = 1;
                }
            }
        }

        private DelegateCommand _RemoveAddedAccessLevelCommand;
        /// <summary>
        /// Removes the item from the local collection only; no service call is made here. It is
        /// enabled for card access levels and groups when the profile's rights allow card
        /// transactions on that item.
        /// </summary>
        public DelegateCommand RemoveAddedAccessLevelCommand
        {
            get
            {
                return _RemoveAddedAccessLevelCommand ??
                        (_RemoveAddedAccessLevelCommand = new DelegateCommand(p => AccessLevels.Remove(p),
                                                                              p => (p is DNACardAccessLevel || p is DNAAccessLevelGroup) && UserRights.CardTransactions.ToControlPermissions(p, cache.Profile.Rights).IsEnabled));
            }
        }

        private DelegateCommand _ModifyAccessLevelCommand;
        /// <summary>
        /// Enabled only for individual card access levels, not groups, subject to the same rights
        /// check as removal.
        /// </summary>
        public DelegateCommand ModifyAccessLevelCommand
        {
            get
            {
                return _ModifyAccessLevelCommand ??
                        (_ModifyAccessLevelCommand = new DelegateCommand(p => ShowEditAccessLevelDialog((DNACardAccessLevel)p),
                                                                         p => p is DNACardAccessLevel && UserRights.CardTransactions.ToControlPermissions(p, cache.Profile.Rights).IsEnabled));
            }
        }

        /// <summary>
        /// Entries marked for deletion open no dialog. Other entries open either the precision
        /// dialog or the temporary-upgrade dialog, chosen by IsPrecisionAccess.
        /// </summary>
        public void ShowEditAccessLevelDialog(DNACardAccessLevel accessLevel)
        {
            // no changes to deleted AL's allowed
            if (accessLevel.EditState == EditState.Delete)
                return;

            // detect type: Precision OR CARD

            if (accessLevel.IsPrecisionAccess)
            {
                var precisionWindow = new PrecisionAccessLevelWindow(accessLevel);
                precisionWindow.ShowDialog();
            }
            else
            {
                var cardAccessLevelWindow = new CardAccessLevelTemporaryUpgradeWindow(accessLevel);
                cardAccessLevelWindow.ShowDialog();
            }

        }

        private DelegateCommand _RemoveAllAccessLevelsCommand;
        /// <summary>
        /// Asks for confirmation first and contacts the service only on an explicit yes. The
        /// command is unavailable for a new credential, which has no key on the server.
        /// </summary>
        public DelegateCommand RemoveAllAccessLevelsCommand
        {
            get
            {
                return _RemoveAllAccessLevelsCommand ??
                        (_RemoveAllAccessLevelsCommand = new DelegateCommand(p => RadWindow.Confirm("You are about to remove all access levels from this credential.\r\nDo you wish to continue?", (s, e) =>
                        {
                            if (e.DialogResult == true)
                            {
                                RemoveAllAccessLevels();
                            }
                        }),
                        p => !Credential.IsNew)
                        .ListenOn(Credential, p => p.UniqueKey));
            }
        }

        /// <summary>
        /// Removes every assignment on the server, then clears the local list on the UI thread. A
        /// false result from the service shows nothing.
        /// </summary>
        private void RemoveAllAccessLevels()
        {
            var service = new FlexV1
            {
                Url = ServiceContainer.Resolve<Config>().ServiceUrl,
            };

            service.BeginRemoveAllAccessLevelsFromCredential(ServiceContainer.Resolve<APIKey>().ToString(), Credential.UniqueKey, lAsyncResult =>
            {
                try
                {
                    if (service.EndRemoveAllAccessLevelsFromCredential(lAsyncResult))
                    {
                        // The completion callback is marshalled through ISynchronizeInvoke before
                        // it touches the toast or the bound collection.
                        ServiceContainer.Resolve<System.ComponentModel.ISynchronizeInvoke>().BeginInvoke((Action)(() =>
                        {
                            ServiceContainer.Resolve<Toast.Toast>().Success("Access levels have been removed");

                            // Clears only if the list was ever loaded; otherwise the next first
                            // read of AccessLevelsView fetches the now-empty state.
                            if (_accessLevelsView != null)
                            {
                                _accessLevels.Clear();
                            }
                        }), null);
                    }
                }
                catch (System.Net.WebException ex)
                {
                    // Cancelled requests are ignored silently; any other web failure is shown as a
                    // toast.
                    if (ex.Status != System.Net.WebExceptionStatus.RequestCanceled)
                        ServiceContainer.Resolve<System.ComponentModel.ISynchronizeInvoke>().BeginInvoke((Action)(() =>
                        {
                            ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error assigning access level.");
                        }), null);
                }
                catch (Exception ex)
                {
                    ServiceContainer.Resolve<System.ComponentModel.ISynchronizeInvoke>().BeginInvoke((Action)(() =>
                    {
                        ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error assigning access level.");
                    }), null);
                }
            }, null);
        }

        private Telerik.Windows.Data.QueryableCollectionView _OtherCredentials;
        /// <summary>
        /// Sibling credentials of the same person, built in the constructor; these are the items
        /// CopyAccessLevelsCommand accepts as a source.
        /// </summary>
        public Telerik.Windows.Data.QueryableCollectionView OtherCredentials
        {
            get { return _OtherCredentials; }
            private set
            {
                _OtherCredentials = value;
                RaisePropertyChanged("OtherCredentials");
            }
        }

        private DelegateCommand _CopyAccessLevelsCommand;
        /// <summary>
        /// The target must already exist on the server, the source must be a DNACredential, the
        /// profile needs card transaction rights, and the profile must be allowed to invoke the
        /// copy operation. All four checks must pass.
        /// </summary>
        public DelegateCommand CopyAccessLevelsCommand
        {
            get
            {
                return _CopyAccessLevelsCommand ??
                        (_CopyAccessLevelsCommand = new DelegateCommand(p => CopyAccessLevels((DNACredential)p),
                                                                        p =>
                                                                        {
                                                                            if (!(p is DNACredential))
                                                                                return false;

                                                                            if (Credential.IsNew)
                                                                                return false;

                                                                            if (!UserRights.CardTransactions.ToControlPermissions(p, cache.Profile.Rights).IsEnabled)
                                                                                return false;

                                                                            if (!cache.CanInvokeAny("FlexV1.CopyAccessLevelsToCredential"))
                                                                                return false;

                                                                            return true;
                                                                        })
                                                       .ListenOn(Credential, p => p.UniqueKey));
            }
        }

        /// <summary>
        /// Asks the service to copy the source credential's assignments onto this credential, then
        /// reloads the list on success so it shows the server's result.
        /// </summary>
        public void CopyAccessLevels(DNACredential source)
        {
            var apiKey = ServiceContainer.Resolve<APIKey>();

            var service = new FlexV1
            {
                Url = ServiceContainer.Resolve<Config>().ServiceUrl,
            };

            service.BeginCopyAccessLevelsToCredential(apiKey.ToString(), source.UniqueKey, Credential.UniqueKey, lAsyncResult =>
            {
                try
                {
                    if (service.EndCopyAccessLevelsToCredential(lAsyncResult))
                    {
                        ServiceContainer.Resolve<System.ComponentModel.ISynchronizeInvoke>().BeginInvoke((Action)(() =>
                        {
                            ServiceContainer.Resolve<Toast.Toast>().Success("Copy was successful");

                            ReloadAccessLevels();
                        }), null);
                    }
                }
                catch (System.Net.WebException ex)
                {
                    if (ex.Status != System.Net.WebExceptionStatus.RequestCanceled)
                        ServiceContainer.Resolve<System.ComponentModel.ISynchronizeInvoke>().BeginInvoke((Action)(() =>
                        {
                            ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error copying access levels.");
                        }), null);
                }
                catch (Exception ex)
                {
                    ServiceContainer.Resolve<System.ComponentModel.ISynchronizeInvoke>().BeginInvoke((Action)(() =>
                    {
                        ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error copying access levels.");
                    }), null);
                }
            }, null);
        }

        private bool _IsDragOver;
        /// <summary>
        /// Raises PropertyChanged only on a real change; the popup methods reset it to false when a
        /// drop is accepted.
        /// </summary>
        public bool IsDragOver
        {
            get
            {
                return _IsDragOver;
            }
            set
            {
                if (_IsDragOver != value)
                {
                    _IsDragOver = value;
                    RaisePropertyChanged("IsDragOver");
                }
            }
        }

        private AccessLevelGroupMemberModel _AccessLevelGroupToAdd;
        /// <summary>
        /// Pending group for the confirmation popup. It can be set only inside this class, and the
        /// popup commands clear it.
        /// </summary>
        public AccessLevelGroupMemberModel AccessLevelGroupToAdd
        {
            get
            {
                return _AccessLevelGroupToAdd;
            }
            private set
            {
                if (_AccessLevelGroupToAdd != value)
                {
                    _AccessLevelGroupToAdd = value;
                    RaisePropertyChanged("AccessLevelGroupToAdd");
                }
            }
        }

        private DNAAccessLevel _AccessLevelToAdd;
        /// <summary>
        /// Pending single access level set by ShowAddAccessLevelConfirmationPopup and consumed by
        /// AssignAccessLevelCommand.
        /// </summary>
        public DNAAccessLevel AccessLevelToAdd
        {
            get
            {
                return _AccessLevelToAdd;
            }
            private set
            {
                if (_AccessLevelToAdd != value)
                {
                    _AccessLevelToAdd = value;
                    RaisePropertyChanged("AccessLevelToAdd");
                }
            }
        }

        bool _ShowAddAccessLevelPopup;
        /// <summary>
        /// Private setter, so the popup opens only through ShowAddAccessLevelConfirmationPopup and
        /// closes only through the two popup commands.
        /// </summary>
        public bool ShowAddAccessLevelPopup
        {
            get
            {
                return _ShowAddAccessLevelPopup;
            }
            private set
            {
                if (_ShowAddAccessLevelPopup != value)
                {
                    _ShowAddAccessLevelPopup = value;
                    RaisePropertyChanged("ShowAddAccessLevelPopup");
                }
            }
        }

        System.Windows.Point _PopupPosition;
        public System.Windows.Point PopupPosition
        {
            get { return _PopupPosition; }
            set
            {
                if (_PopupPosition != value)
                {
                    _PopupPosition = value;
                    RaisePropertyChanged("PopupPosition");
                }
            }
        }

        private DelegateCommand _CloseAddAccesslevelPopupCommand;
        /// <summary>
        /// Cancels the popup by hiding it and clearing both pending selections, so a later confirm
        /// cannot pick up a stale item.
        /// </summary>
        public DelegateCommand CloseAddAccesslevelPopupCommand
        {
            get
            {
                return _CloseAddAccesslevelPopupCommand ??
                        (_CloseAddAccesslevelPopupCommand = new DelegateCommand(p =>
                        {
                            ShowAddAccessLevelPopup = false;
                            AccessLevelGroupToAdd = null;
                            AccessLevelToAdd = null;
                        }));
            }
        }

        private DelegateCommand _AssignAccessLevelCommand;
        /// <summary>
        /// A pending group takes precedence over a pending single level. Clearing both afterwards
        /// is valid because each assign method reads its key when the request starts, before the
        /// callback runs.
        /// </summary>
        public DelegateCommand AssignAccessLevelCommand
        {
            get
            {
                return _AssignAccessLevelCommand ??
                        (_AssignAccessLevelCommand = new DelegateCommand(p =>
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
                        }));
            }
        }

        /// <summary>
        /// Applies the pending group to this credential on the server. Unlike AssignAccessLevel, it
        /// reloads the list after errors as well as after success.
        /// </summary>
        private void AssignAccessLevelGroup()
        {
            var service = new FlexV1
            {
                Url = ServiceContainer.Resolve<Config>().ServiceUrl,
            };

            service.BeginApplyAccessLevelGroup(ServiceContainer.Resolve<APIKey>().ToString(), AccessLevelGroupToAdd.UniqueKey, Credential.UniqueKey, lAsyncResult =>
            {
                try
                {
                    if (service.EndApplyAccessLevelGroup(lAsyncResult))
                    {
                        ServiceContainer.Resolve<System.ComponentModel.ISynchronizeInvoke>().BeginInvoke((Action)(() =>
                        {
                            ServiceContainer.Resolve<Toast.Toast>().Success("Access level has been assigned");

                            ReloadAccessLevels();
                        }), null);
                    }
                }
                catch (System.Net.WebException ex)
                {
                    if (ex.Status != System.Net.WebExceptionStatus.RequestCanceled)
                        ServiceContainer.Resolve<System.ComponentModel.ISynchronizeInvoke>().BeginInvoke((Action)(() =>
                        {
                            ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error sending pending alarm.");
                            ReloadAccessLevels();
                        }), null);
                }
                catch (Exception ex)
                {
                    ServiceContainer.Resolve<System.ComponentModel.ISynchronizeInvoke>().BeginInvoke((Action)(() =>
                    {
                        ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error sending pending alarm.");
                        ReloadAccessLevels();
                    }), null);
                }
            }, null);
        }

        /// <summary>
        /// Sends the pending level as a one-element array, then reloads on success; errors only
        /// show a toast.
        /// </summary>
        private void AssignAccessLevel()
        {
            var service = new FlexV1
            {
                Url = ServiceContainer.Resolve<Config>().ServiceUrl,
            };

            service.BeginApplyAccessLevelsToCredential(ServiceContainer.Resolve<APIKey>().ToString(), Credential.UniqueKey, new[] { AccessLevelToAdd }, lAsyncResult =>
            {
                try
                {
                    if (service.EndApplyAccessLevelsToCredential(lAsyncResult))
                    {
                        ServiceContainer.Resolve<System.ComponentModel.ISynchronizeInvoke>().BeginInvoke((Action)(() =>
                        {
                            ServiceContainer.Resolve<Toast.Toast>().Success("Access level has been asigned");

                            ReloadAccessLevels();
                        }), null);
                    }
                }
                catch (System.Net.WebException ex)
                {
                    if (ex.Status != System.Net.WebExceptionStatus.RequestCanceled)
                        ServiceContainer.Resolve<System.ComponentModel.ISynchronizeInvoke>().BeginInvoke((Action)(() =>
                        {
                            ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error sending pending alarm.");
                        }), null);
                }
                catch (Exception ex)
                {
                    ServiceContainer.Resolve<System.ComponentModel.ISynchronizeInvoke>().BeginInvoke((Action)(() =>
                    {
                        ServiceContainer.Resolve<Toast.Toast>().Error(ex.Message, "Error sending pending alarm.");
                    }), null);
                }
            }, null);
        }

        /// <summary>
        /// Ignored while the confirmation popup is open. If no group member in the list has the
        /// same UniqueKey, a clone of its group marked New is added locally right away, without
        /// going through the popup.
        /// </summary>
        public void ShowAddAccessLevelConfirmationPopup(AccessLevelGroupMemberModel accessLevel, System.Windows.Point popupPosition)
        {
            if (ShowAddAccessLevelPopup)
                return;

            if (AccessLevels.OfType<AccessLevelGroupMemberModel>().All(p => p.UniqueKey != accessLevel.UniqueKey))
            {
                var query = accessLevel.Group.Clone();
                query.EditState = EditState.New;
                AccessLevels.Add(query);
            }
        }

        /// <summary>
        /// Adds levels locally as new card access levels. If the list was never loaded, it first
        /// builds the view and awaits the individual-level load, so existing assignments are
        /// present for the duplicate check.
        /// </summary>
        public async void AddAccessLevel(params DNAAccessLevel[] values)
        {
            if (_accessLevelsView == null)
            {
                _accessLevelsView = new Telerik.Windows.Data.QueryableCollectionView(_accessLevels, typeof(DNACardAccessLevel));
                await LoadAccessLevels();
            }

            foreach (var value in values)
            {
                // The duplicate check runs against the live collection, so a repeated ID within
                // values is also added only once.
                if (AccessLevels.OfType<DNACardAccessLevel>().All(p => p.AccessLevelID != value.ID))
                {
                    // UniqueKey -1 and EditState.New mark an entry that has no server record yet;
                    // the remaining fields are copied from the chosen level.
                    var accessLevel = new DNACardAccessLevel(true)
                    {
                        AccessLevel = value.AccessLevel,
                        AccessLevelID = value.ID,
                        Controller = value.Controller,
                        CredentialID = Credential.UniqueKey,
                        Description = value.Description,
                        EditState = EditState.New,
                        IsPrecisionAccess = false,
                        Site = value.Site,
                        TemporaryUpgrade = false,
                        TenantID = 0,
                        UniqueKey = -1,
                        LevelType = value.LevelType,
                    };
                    AccessLevels.Add(accessLevel);
                }
            }
        }

        /// <summary>
        /// Stores the dropped level and the screen point, then opens the popup. Any drop while the
        /// popup is already open is ignored.
        /// </summary>
        public void ShowAddAccessLevelConfirmationPopup(DNAAccessLevel accessLevel, System.Windows.Point popupPosition)
        {
            if (ShowAddAccessLevelPopup)
                return;

            IsDragOver = false;
            AccessLevelToAdd = accessLevel;
            PopupPosition = popupPosition;
            ShowAddAccessLevelPopup = true;
        }

        /// <summary>
        /// Allows at most one precision entry per site, controller and door. When one already
        /// exists, nothing opens.
        /// </summary>
        public void ShowAddPrecisionAccessLevelWindow(DNADoor door)
        {
            if (!AccessLevels.OfType<DNACardAccessLevel>().Any(p => p.IsPrecisionAccess && p.Site == door.Site && p.Controller == door.Controller && p.Door == door.DoorID))
            {
                // A new precision entry uses -1 for its level, time schedule and key, because it
                // is edited in the dialog before any save.
                var window = new PrecisionAccessLevelWindow(new DNACardAccessLevel(true)
                {
                    AccessLevel = -1,
                    AccessLevelID = -1,
                    Controller = door.Controller,
                    CredentialID = Credential.UniqueKey,
                    Description = door.Description,
                    Door = door.DoorID,
                    EditState = EditState.New,
                    IsPrecisionAccess = true,
                    Site = door.Site,
                    TemporaryUpgrade = false,
                    TenantID = 0,
                    TimeSchedule = -1,
                    UniqueKey = -1,
                    LevelType = DNAAccessLevelType.Precision,
                });

                // The entry is added to the collection only when the dialog closes with a true
                // result; cancelling leaves the list unchanged.
                window.Closed += (s, e) =>
                {
                    if (e.DialogResult == true)
                    {
                        AccessLevels.Add(window.AccessLevel);
                    }
                };

                window.ShowDialog();
            }

        }
    }
}
