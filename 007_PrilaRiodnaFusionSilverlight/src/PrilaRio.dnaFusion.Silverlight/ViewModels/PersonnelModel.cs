/*
 * Edits one personnel record and its credentials. The record is loaded from the FlexV1 service,
 * and its credentials only when the operator's rights allow reading them; each credential becomes
 * a tab after the person tab. IsValid and IsModified are combined from the person, every
 * credential and any pending photo. Save sends the person first, then each new credential one at a
 * time so their ids exist, and waits for all other changes together before publishing messages on
 * the TinyMessenger hub. While a badge prints, this model is the badging event sink, and an issue
 * code callback writes into the credential chosen for printing and saves again.
 */
using System;
using Telerik.Windows.Data;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Operators;
using System.Collections.Generic;
using FlexAPI;
using System.Linq;
using Common;
using System.Threading.Tasks;
using PrilaRio.dnaFusion.Silverlight.Messages;
using TinyMessenger;
using System.ComponentModel;
using Telerik.Windows.Controls;
using Toast;
using System.Windows.Media.Imaging;
using System.IO;
using Telerik.Windows.Media.Imaging;
using Telerik.Windows.Media.Imaging.FormatProviders;
using System.Windows;
using System.Windows.Controls;
using System.Text;
using System.IO.IsolatedStorage;
using PrilaRio.dnaFusion.Flex.Companion;
using DNAPerson = PrilaRio.dnaFusion.Flex.V1.DNAPerson;
using DNACredential = PrilaRio.dnaFusion.Flex.V1.DNACredential;
using DNACompanyInfo = PrilaRio.dnaFusion.Flex.V1.DNACompanyInfo;
using System.Net;
using System.Globalization;
using PrilaRio.SoftwareProtection;
using DelegateCommand = PrilaRio.dnaFusion.Flex.V1.DelegateCommand;

namespace PrilaRio.dnaFusion.Silverlight
{
    /// <summary>
    /// Implements IBadgingEventSink so that PrintBadge can register this instance on an event
    /// receiver and get the card read and issue code callbacks near the end of the class.
    /// </summary>
    public class PersonnelModel : FlexAPI.ViewModels.ViewModelBase, PrilaRio.dnaFusion.Flex.Companion.IBadgingEventSink, RemObjects.SDK.IROEventSink
    {
        /// <summary>
        /// Resolved in each constructor before anything reads it. It supplies the lookup lists,
        /// settings, custom labels and the operator profile, whose rights and tenants decide what
        /// this model loads and shows.
        /// </summary>
        private readonly CachedData _cache;
        /// <summary>
        /// Key of the record being edited. It is -1 for a new record until Save stores the id
        /// returned by AddPersonnelRecord, and it is used to load credentials, delete the record
        /// and find its pane.
        /// </summary>
        private int _userId;
        private DNAPerson _person;
        private RadObservableCollection<DNACredential> _credentials;
        private RadObservableCollection<RadTabItem> _tabItems;
        private RadTabItem _activeTab;

        /// <summary>
        /// Company whose UniqueKey matches Person.Company, looked up in the cached list on load.
        /// Badge preview and printing pass an empty DNACompanyInfo while this stays null.
        /// </summary>
        private DNACompanyInfo _selectedCompany;
        
        private DelegateCommand _saveCommand;
        /// <summary>
        /// Created on first access. ListenOn re-queries CanExecute whenever IsValid is raised, and
        /// the person, credential and photo handlers all raise it, so the command follows the
        /// validity of the whole record.
        /// </summary>
        public DelegateCommand SaveCommand
        {
            get 
            {
                if( _saveCommand == null )
                {
                    _saveCommand = new DelegateCommand( p => Save(), p => IsValid )
                        .ListenOn( this, p => p.IsValid );
                }
                return _saveCommand;
            }
        }

        /// <summary>
        /// Fetches the person by id, then its credentials. Because the method is async void, the
        /// constructor returns before either arrives, and IsBusy covers the wait. If PersonnelByID
        /// yields null, no credentials are fetched and IsBusy is still cleared.
        /// </summary>
        private async void Load(int userId)
        {
            IsBusy = true;

            // Get the main record
            var service = new FlexV1();
            service.Url = Common.ServiceContainer.Resolve<Config>( ).ServiceUrl;
            var apiKey = Common.ServiceContainer.Resolve<APIKey>();
            // Assigning through the Person setter hooks the validity, modification and property
            // change handlers before ResetAfterUpdate runs below.
            Person = await service.PersonnelByID( apiKey, userId, true, false );
            if( Person != null )
            {
                // Clears the modified state left by loading, so a freshly loaded record does not
                // count as changed in IsModified or disable printing.
                Person.ResetAfterUpdate( );
                // SelectedCompany stays unset when the cache has no company list. FirstOrDefault
                // also leaves it null when no company key matches Person.Company.
                if (Companies != null)
                    SelectedCompany = Companies.FirstOrDefault(p => p.UniqueKey == Person.Company);

                // Get the credentials
                if( UserRightsExtension.ToControlPermissions( UserRights.Personnel_ReadCredentials, _cache.Profile.Rights ).IsVisible )
                {
                    // Credentials are fetched only when the rights make Personnel_ReadCredentials
                    // visible. Otherwise Credentials stays null, and IsValid, IsModified, Save and
                    // badge printing treat that as having no credentials.
                    var credentials = await service.CredentialsByUserID( apiKey, userId );
                    Credentials = new RadObservableCollection<DNACredential>( credentials );
                    foreach (var credential in Credentials)
                    {
                        // The credential's two events feed the aggregated IsValid and IsModified
                        // notifications. Its tab is appended after the person tab.
                        // ResetAfterUpdate comes last so that this setup leaves the credential
                        // unmodified.
                        credential.ErrorsChanged += Credential_ErrorsChanged;
                        credential.IsModifiedChanged += Credential_IsModifiedChanged;
                        TabItems.Add( new CredentialInfoTabItem( this, credential ) );
                        credential.ResetAfterUpdate( );
                    }
                }
            }

            IsBusy = false;
        }

        /// <summary>
        /// An id of -1 starts a blank record. The person gets UniqueKey -1, which makes IsNew true,
        /// and Credentials starts as an empty collection rather than null so that AddCredential can
        /// add to it. Nothing is fetched from the service. Any other id starts Load.
        /// </summary>
        public PersonnelModel( int userId )
        {
            _userId = userId;
            // The person tab is added first and starts active. DeleteCredential returns to
            // TabItems.First(), which is this tab.
            TabItems = new RadObservableCollection<RadTabItem>( );
            var tabItem = new PersonnelInfoTabItem( );
            ActiveTab = tabItem;
            TabItems.Add( tabItem );
            // Load reads _cache.Profile.Rights, so the cache is resolved before Load is started
            // below.
            _cache = Common.ServiceContainer.Resolve<CachedData>( );
            if( userId == -1 )
            {
                Credentials = new RadObservableCollection<DNACredential>( );
                Person = new DNAPerson( )
                {
                    UniqueKey = -1,
                    PersonnelType = 0,
                };

                return;
            }

            Load( userId );
        }

        /// <summary>
        /// Starts from a person that was already fetched, so PersonnelByID is not called. Only the
        /// credentials are loaded afterwards, by Load().
        /// </summary>
        public PersonnelModel(DNAPerson person)
        {
            TabItems = new RadObservableCollection<RadTabItem>( );
            var tabItem = new PersonnelInfoTabItem( );
            ActiveTab = tabItem;
            TabItems.Add( tabItem );
            _cache = Common.ServiceContainer.Resolve<CachedData>( );
            Person = person;
            // Must be set before Load(), which queries credentials by _userId.
            _userId = person.UniqueKey;
            Load( );
            
        }

        /// <summary>
        /// Does the same credential loading as Load(int). The person is already present, so
        /// ResetAfterUpdate and the company lookup run synchronously before the first await.
        /// </summary>
        private async void Load()
        {
            IsBusy = true;

            // Get the main record
            Person.ResetAfterUpdate( );
            if (Companies != null)
                SelectedCompany = Companies.FirstOrDefault(p => p.UniqueKey == Person.Company);
            var service = new FlexV1();
            service.Url = Common.ServiceContainer.Resolve<Config>( ).ServiceUrl;
            var apiKey = Common.ServiceContainer.Resolve<APIKey>();

            // Get the credentials
            if( UserRightsExtension.ToControlPermissions( UserRights.Personnel_ReadCredentials, _cache.Profile.Rights ).IsVisible )
            {
                var credentials = await service.CredentialsByUserID( apiKey, _userId );
                Credentials = new RadObservableCollection<DNACredential>( credentials );
                foreach (var credential in Credentials)
                {
                    credential.ErrorsChanged += Credential_ErrorsChanged;
                    credential.IsModifiedChanged += Credential_IsModifiedChanged;
                    TabItems.Add( new CredentialInfoTabItem( this, credential ) );
                    credential.ResetAfterUpdate( );
                }
            }

            IsBusy = false;
        }

        /// <summary>
        /// The private setter moves the three event subscriptions from the old person to the new
        /// one. A replaced person therefore no longer raises IsValid, IsModified or custom label
        /// notifications on this model, and a null value simply leaves nothing hooked.
        /// </summary>
        public DNAPerson Person
        {
            get { return _person; }
            private set
            {
                if( _person != null )
                {
                    _person.IsValidChanged -= _Person_IsValidChanged;
                    _person.IsModifiedChanged -= _Person_IsModifiedChanged;
                    _person.PropertyChanged -= _person_PropertyChanged;
                }

                _person = value;
                if( _person != null )
                {
                    _person.IsValidChanged += _Person_IsValidChanged;
                    _person.IsModifiedChanged += _Person_IsModifiedChanged;
                    _person.PropertyChanged += _person_PropertyChanged;
                }
                RaisePropertyChanged( "Person" );
            }
        }
        /// <summary>
        /// A TenantID change alters which tenant specific custom label keys apply, so all
        /// CustomText properties are announced again. Changes to every other property are ignored
        /// here.
        /// </summary>
        void _person_PropertyChanged( object sender, PropertyChangedEventArgs e )
        {
            if( e.PropertyName == "TenantID" )
                TriggerTenantChange();
            return;
        }


        private void _Person_IsValidChanged( object sender, EventArgs e )
        {
            RaisePropertyChanged( "IsValid" );
        }

        private void _Person_IsModifiedChanged( object sender, System.EventArgs<bool> eventArgs )
        {
            RaisePropertyChanged( "IsModified" );
        }

        /// <summary>
        /// Credential errors and modification flags are not stored in this model. These handlers
        /// only raise the aggregated property again so that bindings and ListenOn commands query it
        /// anew.
        /// </summary>
        private void Credential_ErrorsChanged( object sender, DataErrorsChangedEventArgs e )
        {
            RaisePropertyChanged( "IsValid" );
        }

        private void Credential_IsModifiedChanged( object sender, System.EventArgs<bool> eventArgs )
        {
            RaisePropertyChanged( "IsModified" );
        }

        /// <summary>
        /// Raises change notifications for CustomText1 through CustomText19, whose label keys
        /// include Person.TenantID. A custom field added later also needs its name here, or its
        /// label will not refresh on a tenant change.
        /// </summary>
        public void TriggerTenantChange()
        {
            RaisePropertyChanged("CustomText1");
            RaisePropertyChanged("CustomText2");
            RaisePropertyChanged("CustomText3");
            RaisePropertyChanged("CustomText4");
            RaisePropertyChanged("CustomText5");
            RaisePropertyChanged("CustomText6");
            RaisePropertyChanged("CustomText7");
            RaisePropertyChanged("CustomText8");
            RaisePropertyChanged("CustomText9");
            RaisePropertyChanged("CustomText10");
            RaisePropertyChanged("CustomText11");
            RaisePropertyChanged("CustomText12");
            RaisePropertyChanged("CustomText13");
            RaisePropertyChanged("CustomText14");
            RaisePropertyChanged("CustomText15");
            RaisePropertyChanged("CustomText16");
            RaisePropertyChanged("CustomText17");
            RaisePropertyChanged("CustomText18");
            RaisePropertyChanged("CustomText19");
        }

        /// <summary>
        /// The loaders replace the collection as a whole. The setter does not touch credential
        /// events; the load loops and AddCredential attach them to each credential.
        /// </summary>
        public RadObservableCollection<DNACredential> Credentials
        {
            get { return _credentials; }
            private set
            {
                _credentials = value;
                RaisePropertyChanged( "Credentials" );
            }
        }

        /// <summary>
        /// Holds the person tab first and one CredentialInfoTabItem per credential. Save,
        /// AssignAccessLevelToAllCredentials and the group assignment callback find credential
        /// models through the DataContext of each tab.
        /// </summary>
        public RadObservableCollection<RadTabItem> TabItems
        {
            get { return _tabItems; }
            private set
            {
                _tabItems = value;
                RaisePropertyChanged( "TabItems" );
            }
        }

        /// <summary>
        /// The delete credential, has access and enroll commands all depend on whether the active
        /// tab is a credential tab. Some of them are re-queried through ListenOn when this changes,
        /// and badge credential choice also reads it.
        /// </summary>
        public RadTabItem ActiveTab
        {
            get { return _activeTab; }
            set
            {
                _activeTab = value;
                RaisePropertyChanged( "ActiveTab" );
            }
        }

        /// <summary>
        /// The lookup lists below are passed straight through from the cache, and no change
        /// notification is raised for them.
        /// </summary>
        public List<TypeRecord> PersonnelTypes
        {
            get { return _cache.PersonnelTypes; }
        }

        public List<string> DepartmentEntities
        {
            get { return _cache.DepartmentEntities; }
        }

        public List<string> LocationEntities
        {
            get { return _cache.LocationEntities; }
        }

        public List<string> SiteEntities
        {
            get { return _cache.SiteEntities; }
        }

        public List<string> TitleEntities
        {
            get { return _cache.TitleEntities; }
        }

        public List<DNACompanyInfo> Companies
        {
            get { return _cache.Companies; }
        }

        public DNACompanyInfo SelectedCompany
        {
            get { return _selectedCompany; }
            set
            {
                _selectedCompany = value;
                RaisePropertyChanged("SelectedCompany");
            }
        }

        /// <summary>
        /// True for a missing person or a UniqueKey of -1. Save raises IsNew after
        /// AddPersonnelRecord assigns the real key, which re-enables the commands that listen on
        /// it.
        /// </summary>
        public bool IsNew
        {
            get { return Person == null || Person.UniqueKey == -1; }
        }
        /// <summary>
        /// False when the person is invalid or any credential is invalid or has errors; otherwise
        /// the base class decides. A null Person or null Credentials skips that part of the check.
        /// </summary>
        public override bool IsValid 
        { 
            get 
            {
                if( Person != null && Person.IsValid == false )
                    return false;
                if (Credentials != null)
                {
                    if (Credentials.Any(p => !p.IsValid || p.HasErrors) ) return false;
                }

                return base.IsValid;
            } 
        }
        /// <summary>
        /// A pending NewImage alone makes the record modified, even when no field changed. This
        /// also keeps PrintBadgeCommand disabled until the photo is saved and cleared.
        /// </summary>
        public bool IsModified 
        { 
            get 
            {
                if (NewImage != null) return true;
                if( Person != null && Person.IsModified == true )
                    return true;
                if (Credentials != null)
                {
                    if (Credentials.Any(p => p.IsModified)) return true;
                }

                return false;
            } 
        }
        /// <summary>
        /// Tenant specific labels apply only when the setting Uses Segregation is exactly the
        /// string 1 and the profile holds at least one tenant.
        /// </summary>
        public bool IsTenantsEnabled
        {
           get 
           {
               return _cache.SettingString("Uses Segregation") == "1"
                   && _cache.Profile.Tenants != null
                   && _cache.Profile.Tenants.Length > 0;
           }
        }

        public Tenant[] Tenants
        {
            get
            {
               return _cache.Profile.Tenants;
            }
        }


        /// <summary>
        /// Order matters here. A new person is awaited first because credentials need
        /// Person.UniqueKey, and new credentials are awaited one by one because their access levels
        /// need the returned credential id. Everything else is started into the tasks list and
        /// awaited together. Passing changeBusyState as false lets OnIssueCode save without
        /// touching IsBusy.
        /// </summary>
        public async void Save(bool changeBusyState = true)
        {
            
            if (changeBusyState)
                IsBusy = true;

            FlexV1 service = new FlexV1();
            service.Url = Common.ServiceContainer.Resolve<Config>().ServiceUrl;
            var apiKey = Common.ServiceContainer.Resolve<APIKey>();
            var tasks = new List<Task>();
            // IsNew is captured before saving. AddPersonnelRecord replaces the key, after which
            // IsNew reads false while the rest of Save still has to treat the record as new.
            var isNew = IsNew;

            if (isNew)
            {
                var person = Person;
                // Stores the new key both on the person and in _userId, so credential saves,
                // deletion and the pane lookup all use the server's id.
                person.UniqueKey = _userId = await service.AddPersonnelRecord(apiKey, Person);
                // so we can figure out when the tab is saved
                RaisePropertyChanged("IsNew");
            }
            else if (Person.IsModified)
            {
                // This call is not awaited here. It joins the task list so that a failure is
                // caught by the check after ContinueWhenAll.
                tasks.Add(service.ModifyPersonnelRecord(apiKey, Person));
            }

            if (NewImage != null) 
            {
                // HasNewPhoto is read by the upload completion handler in SavePhoto, which clears
                // the image and the flag only while the flag is still set.
                Person.HasNewPhoto = true;
                // SavePhoto contains no await of its own, so its task completes as soon as the
                // upload request is started. The upload outcome is reported by its own toast, not
                // through this task list.
                tasks.Add(this.SavePhoto(apiKey.ToString()));
            }

            if (Credentials != null)
            {
                // Credentials are walked through the tab models rather than the Credentials
                // collection, because the pending access level edits are held in each
                // CredentialModel's AccessLevels.
                var tabCredentialModels = TabItems.Select(p => p.DataContext).OfType<CredentialModel>();

                foreach (var item in tabCredentialModels)
                {
                    // add or modify credential
                    if (item.Credential.IsNew)
                    {
                        // A new credential is linked to the person, which by this point has its
                        // real key even when the person was created in this same save.
                        item.Credential.UserID = Person.UniqueKey;
                        var credential = item.Credential;
                        // The last argument passes whether the model holds no access levels. In
                        // that case, ReloadAccessLevels is queued through ISynchronizeInvoke
                        // afterwards to refresh the model's list.
                        int credentialId = await service.AddCredential(apiKey, item.Credential, item.AccessLevels.Any() == false);
                        credential.UniqueKey = credentialId;
                        // WasNew marks credentials created in this save. It stops the save from
                        // being reported as unmodified, makes SaveAccessLevels copy the new key
                        // into pending levels, and selects the CredentialRecordAdded message
                        // later.
                        item.Credential.WasNew = true;

                        if (item.AccessLevels.Any() == false)
                            Common.ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() => item.ReloadAccessLevels()), null);
                    }
                    else if (item.Credential.IsModified)
                    {
                        tasks.Add(service.ModifyCredential(apiKey, item.Credential));
                    }

                    // Both helpers only append tasks. They run for new and existing credentials
                    // alike, after a new credential has already received its id.
                    SaveAccessLevels(item, tasks, service, apiKey);
                    SaveAccessLevelGroups(item, tasks, service, apiKey);
                }
            }
                
            var toast = Common.ServiceContainer.Resolve<Toast.Toast>();
            // A new person with nothing else queued is already complete, because the add was
            // awaited above. Success is therefore reported without waiting for anything.
            if (isNew && tasks.Any() == false)
            {
                toast.Success( "Record saved successfully" );
                var rec = new PersonRecordAdded(this, this.Person, this.Credentials);
                Common.ServiceContainer.Resolve<TinyMessengerHub>().Publish<PersonRecordAdded>(rec);

                Person.ResetAfterUpdate();
                Person.TriggerAnythingAfterSaving();
            }
            else
            {
                // Nothing was queued and no credential was created, so the save is reported as
                // unmodified and no state is reset.
                if (tasks.Any() == false &&
                    (Credentials == null || Credentials.Any(p => p.WasNew) == false))
                {
                    toast.Info("Record has not been modified.");
                }
                else
                {
                    if (tasks.Any())
                    {
                        // ContinueWhenAll with an empty continuation waits for every task,
                        // including failed ones, without throwing. Failures are then checked one
                        // by one through IsFaulted.
                        await Task.Factory.ContinueWhenAll(tasks.ToArray(), t => { });

                        // One failed task makes the whole save report failure and return early.
                        // The person and credentials stay marked modified, and tasks that
                        // succeeded are not undone.
                        if (tasks.Any(p => p.IsFaulted))
                        {
                            toast.Warning( "Unable to save record" );
                            if (changeBusyState)
                                IsBusy = false;
                            return;
                        }
                    }

                    toast.Success( "Record saved successfully" );

                    var tinyMessenger = Common.ServiceContainer.Resolve<TinyMessengerHub>();
                    // A new person is announced together with its credentials. An existing person
                    // is announced only when its own fields changed, and this check must run
                    // before ResetAfterUpdate clears that flag below.
                    if (isNew)
                    {
                        tinyMessenger.Publish<PersonRecordAdded>(new PersonRecordAdded(this, this.Person, this.Credentials));
                    }
                    else if (Person.IsModified)
                    {
                        tinyMessenger.Publish<PersonRecordChanged>( new PersonRecordChanged( this, this.Person ) );
                    }

                    Person.ResetAfterUpdate( );
                    Person.TriggerAnythingAfterSaving( );

                    if( Credentials != null )
                    {
                        // Only credentials still marked modified are announced. For an existing
                        // person, a credential created in this save gets CredentialRecordAdded and
                        // loses WasNew, and the others get CredentialRecordChanged. For a new
                        // person, the credentials already went out in PersonRecordAdded.
                        foreach( var item in Credentials.Where( p => p.IsModified ) )
                        {
                            if( !isNew && item.WasNew )
                            {
                                tinyMessenger.Publish<CredentialRecordAdded>( new CredentialRecordAdded( this, item ) );
                                item.WasNew = false;
                            }
                            else if( item.IsModified )
                            {
                                tinyMessenger.Publish<CredentialRecordChanged>( new CredentialRecordChanged( this, item ) );
                            }
                            
                            item.ResetAfterUpdate( );
                        }
                    }
                }
            }

            if (changeBusyState)
                IsBusy = false;
        }

        /// <summary>
        /// Splits the model's card access levels by EditState into removals, modifications and
        /// additions. It queues one service call per group, or per modified level, and each
        /// continuation brings the local state in line once its call ends.
        /// </summary>
        private static void SaveAccessLevels(CredentialModel item, List<Task> tasks, FlexV1 service, APIKey apiKey)
        {
            var deleted = item.AccessLevels.OfType<DNACardAccessLevel>()
                .Where( p => p.EditState == EditState.TagForRemove )
                .ToArray();

            if (deleted.Any())
            {
                // The continuation runs whether or not the removal call succeeded. It removes the
                // levels from the bound collection through ISynchronizeInvoke rather than on the
                // continuation's own thread.
                tasks.Add(service.RemoveAccessLevelsFromCredential(apiKey, deleted)
                    .ContinueWith(p => Common.ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() => item.AccessLevels.RemoveRange(deleted)), null)));
            }

            var modified = item.AccessLevels.OfType<DNACardAccessLevel>()
                .Where(p => p.EditState == EditState.TagForModification)
                .ToArray();
            // Precision access levels are saved with only their time schedule, and other levels
            // with their temporary upgrade fields. Either way, the continuation resets EditState
            // to Normal when the call ends.
            foreach (var level in modified)
            {
                if (level.IsPrecisionAccess)
                    tasks.Add(service.ModifyPrecisionAccessLevel(apiKey,
                        level.UniqueKey, level.TimeSchedule).ContinueWith(p => level.EditState = EditState.Normal));
                else
                    tasks.Add(service.ModifyCredentialAccessLevel(apiKey,
                        level.UniqueKey, level.TemporaryUpgrade, level.UpgradeDate, level.UpgradeDuration).ContinueWith(p => level.EditState = EditState.Normal));
            }

            var newLevels = item.AccessLevels.OfType<DNACardAccessLevel>()
                .Where(p => p.EditState == EditState.TagForAdd)
                .ToArray();
            if (newLevels.Any())
            {
                // Levels added to a credential created in this save carry no usable credential id
                // yet, so each one takes the key that AddCredential returned.
                if (item.Credential.WasNew)
                {
                    int credentialId = item.Credential.UniqueKey;
                    newLevels.ForEach(p => p.CredentialID = credentialId);
                }

                // p.Wait() rethrows a failed apply inside the continuation. The continuation task
                // then fails, Save reports failure, and EditState stays TagForAdd.
                tasks.Add(service.ApplyCardAccessLevelsToCredential(apiKey, newLevels)
                    .ContinueWith(p => { p.Wait(); newLevels.ForEach(a => a.EditState = EditState.Normal); }));
            }
        }

        /// <summary>
        /// Follows the same pattern for access level groups, but the service takes the credential
        /// key and an array of group keys instead of the objects. There is no modification step for
        /// groups.
        /// </summary>
        private static void SaveAccessLevelGroups(CredentialModel item, List<Task> tasks, FlexV1 service, APIKey apiKey)
        {
            var deleted = item.AccessLevels.OfType<DNAAccessLevelGroup>()
                .Where( p => p.EditState == EditState.TagForRemove )
                .ToArray();

            if (deleted.Any())
            {
                tasks.Add(service.RemoveAccessLevelGroupsFromCredential(apiKey, item.Credential.UniqueKey, deleted.Select(p => p.UniqueKey).ToArray())
                    .ContinueWith(p => Common.ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke(new Action(() => item.AccessLevels.RemoveRange(deleted)), null)));
            }

            var newLevelGroups = item.AccessLevels.OfType<DNAAccessLevelGroup>()
                .Where(p => p.EditState == EditState.TagForAdd)
                .ToArray();

            if (newLevelGroups.Any())
            {
                // The continuation queries the collection again and resets every group still
                // tagged TagForAdd, including any tagged after the snapshot above was taken.
                tasks.Add(service.ApplyAccessLevelGroupsToCredential(apiKey, item.Credential.UniqueKey, newLevelGroups.Select(p => p.UniqueKey).ToArray())
                    .ContinueWith(p => item.AccessLevels.OfType<DNAAccessLevelGroup>().Where(a => a.EditState == EditState.TagForAdd).ForEach(a => a.EditState = EditState.Normal)));
            }
        }

        private DelegateCommand _addCredentialCommand;

        /// <summary>
        /// Always executable. It adds a blank credential and switches to its new tab.
        /// </summary>
        public DelegateCommand AddCredentialCommand
        {
            get
            {
                if (_addCredentialCommand == null)
                {
                    _addCredentialCommand = new DelegateCommand((p) => AddCredential());

                }

                return _addCredentialCommand;
            }
        }

        private DelegateCommand _addAccessLevelCommand;

        /// <summary>
        /// Opens the access level picker. When it closes with OK, plain levels the operator's
        /// rights allow are added to every credential tab, and groups the operator can assign are
        /// sent to the service with one request per group.
        /// </summary>
        public DelegateCommand AddAccessLevelCommand
        {
            get
            {
                if (_addAccessLevelCommand == null)
                {
                    _addAccessLevelCommand = new DelegateCommand((p) =>
                    {
                        var window = new AccessLevelsWindow();
                        window.Closed += (s, e) =>
                        {
                            if (e.DialogResult.GetValueOrDefault() &&
                                e.DialogResult.HasValue)
                            {
                                var cache = Common.ServiceContainer.Resolve<CachedData>();
                                var levels = window.SelectedItems.OfType<DNAAccessLevel>()
                                    .Where(a => UserRightsExtension.ToControlPermissions( UserRights.Personnel_AssignAccessLevel, a, cache.Profile.Rights ).IsEnabled )
                                    .ToArray();
                                this.AssignAccessLevelToAllCredentials(levels);
                                this.AssignAccessLevelGroup(window.SelectedItems.OfType<AccessLevelGroupMemberModel>()
                                    .Where( a => a.OperatorCanAssign ).ToArray( ) );
                            }
                        };
                        window.ShowDialog();

                    });

                }

                return _addAccessLevelCommand;
            }
        }

        private DelegateCommand _deletePersonnelRecordCommand;

        /// <summary>
        /// Asks for confirmation before deleting. The command is executable only for saved records
        /// and is re-queried whenever IsNew is raised.
        /// </summary>
        public DelegateCommand DeletePersonnelRecordCommand
        {
            get
            {
                if (_deletePersonnelRecordCommand == null)
                {
                    _deletePersonnelRecordCommand = new DelegateCommand((p) =>{
                        RadWindow.Confirm("You are about to remove a personnel record.\nDo you want to continue?", (s, e) =>
                        {
                            if (e.DialogResult.GetValueOrDefault() && e.DialogResult.HasValue)
                            {
                                DeletePersonnelRecord();
                            }
                        });
                    },
                        p => IsNew == false)
                        .ListenOn(this,  p=> p.IsNew);

                }

                return _deletePersonnelRecordCommand;
            }
        }

        private DelegateCommand _deleteCredentialCommand;

        /// <summary>
        /// Executable only while a credential tab is active. The confirmation callback calls
        /// DeleteCredential, which reads ActiveTab again at that moment.
        /// </summary>
        public DelegateCommand DeleteCredentialCommand
        {
            get
            {
                if (_deleteCredentialCommand == null)
                {
                    _deleteCredentialCommand = new DelegateCommand((p) =>{
                        RadWindow.Confirm("You are about to remove a credential.\nDo you want to continue?", (s, e) =>
                        {
                            if (e.DialogResult.GetValueOrDefault() && e.DialogResult.HasValue)
                            {
                                DeleteCredential();
                            }
                        });
                    },
                        p => ActiveTab is CredentialInfoTabItem)
                        .ListenOn(this, p => p.ActiveTab);

                }

                return _deleteCredentialCommand;
            }
        }

        /// <summary>
        /// A credential that was never saved is dropped locally without a service call. A saved one
        /// is removed locally only when the service's DeleteCredential returns true.
        /// </summary>
        private async void DeleteCredential()
        {
            var tab = ActiveTab as CredentialInfoTabItem;
            if (tab == null)
                return;

            var credential = tab.Credential;
            bool success = false;
            if (credential.IsNew)
            {
                success = true;
            }
            else 
            {
                var service = new FlexV1();
                service.Url = Common.ServiceContainer.Resolve<Config>().ServiceUrl;
                success = await service.DeleteCredential(
                    Common.ServiceContainer.Resolve<APIKey>(),
                    credential.UniqueKey);
            }

            var toast = Common.ServiceContainer.Resolve<Toast.Toast>();
            if (success)
            {
                // The person tab is activated before the credential tab is removed, so ActiveTab
                // never refers to a tab that is no longer in TabItems.
                ActiveTab = TabItems.First();
                TabItems.Remove(tab);
                Credentials.Remove(tab.Credential);
                var rec = new CredentialRecordRemoved(this, tab.Credential);
                Common.ServiceContainer.Resolve<TinyMessengerHub>().Publish<CredentialRecordRemoved>(rec);
                toast.Success("Credential removed successfully");
                tab.Credential.ErrorsChanged -= Credential_ErrorsChanged;
            }
            else
            {
                toast.Warning("Unable to remove credential record.");
            }
        }

        private DelegateCommand _traceHistoryCommand;

        /// <summary>
        /// Opens the trace history window for the saved person and is disabled for new records.
        /// </summary>
        public DelegateCommand TraceHistoryCommand
        {
            get
            {
                if (_traceHistoryCommand == null)
                {
                    _traceHistoryCommand = new DelegateCommand((p) =>
                    {
                        var window = new InfoReadyPersonnelTraceHistory(Person);
                        window.Show();
                    },
                        p => IsNew == false)
                        .ListenOn(this, p => p.IsNew);

                }

                return _traceHistoryCommand;
            }
        }

        private DelegateCommand _hasAccessToCommand;

        /// <summary>
        /// Shows access for the credential on the active tab, or for the whole person when the
        /// person tab is active. It is disabled for new records.
        /// </summary>
        public DelegateCommand HasAccessToCommand
        {
            get
            {
                if( _hasAccessToCommand == null )
                {
                    _hasAccessToCommand = new DelegateCommand( ( p ) =>
                    {
                        RadWindow window;
                        if( ActiveTab is CredentialInfoTabItem )
                        {
                            window = new InfoReadyHasAccessToByCredential( Person, ( ActiveTab as CredentialInfoTabItem ).Credential );
                        }
                        else
                        {
                            window = new InfoReadyHasAccessToByPersonnel( Person );
                        }

                        window.Show( );
                    },
                        p => IsNew == false)
                        .ListenOn(this, p => p.IsNew );

                }

                return _hasAccessToCommand;
            }
        }

        /// <summary>
        /// Determines the default ASSA credential format from the settings
        /// </summary>
        public int DefaultAssaCredentialFormat( )
        {
            // Takes the first setting with this name, compared ignoring case, whose value parses
            // as an integer. Unparseable entries are skipped, and 0 is returned when none is left.
            // For example, values abc and 7 give 7.
            return Common.ServiceContainer.Resolve<CachedData>( ).Settings
                .Where( p => p.Name.Equals( "Assa Default Credential Format", StringComparison.OrdinalIgnoreCase ) )
                .Where( p => { int result; return int.TryParse(p.Value, out result); } )
                .Select( p => Convert.ToInt32( p.Value ) )
                .DefaultIfEmpty( 0 )
                .First( );
        }

        /// <summary>
        /// Determines the default deactivation date from the tenant specific setting DEFAULT ACTIVATION TENANT n,
        /// or else from DEFAULT ACTIVATION; values up to 90 are days, higher values are years beyond 90
        /// </summary>
        public DateTime DefaultDeactivationDate()
        {
            // A missing person counts as tenant 0, which skips the tenant lookup.
            int tenantId = Person == null ? 0 : Person.TenantID;
            IEnumerable<NameValue> sequence = null;
            if (tenantId > 0)
            {
                // For tenant 5, the setting name is DEFAULT ACTIVATION TENANT 5. The general
                // DEFAULT ACTIVATION is used only when no tenant setting exists; a tenant setting
                // that exists but does not parse still wins and yields 91.
                sequence = Common.ServiceContainer.Resolve<CachedData>().Settings
                    .Where(p => p.Name.Equals(string.Format("DEFAULT ACTIVATION TENANT {0}", tenantId), StringComparison.OrdinalIgnoreCase));
            }
 
            if (sequence == null || sequence.Any() == false)
                sequence = Common.ServiceContainer.Resolve<CachedData>().Settings
                    .Where(p => p.Name.Equals("DEFAULT ACTIVATION", StringComparison.OrdinalIgnoreCase));

            // Takes the first parseable value, else 91, and 0 is also turned into 91. Traced: 30
            // gives now plus 30 days, 90 gives now plus 90 days, 91 gives now plus one year, and
            // 95 gives now plus five years.
            int days = sequence
                .Where(p => { int result; return int.TryParse(p.Value, out result); })
                .Select(p => Convert.ToInt32(p.Value))
                .DefaultIfEmpty(91)
                .First();
            if (days == 0)
                days = 91;

            if (days <= 90)
                return DateTime.Now.AddDays(days);
            return DateTime.Now.AddYears(days - 90);
        }

        /// <summary>
        /// Builds a credential with key -1, activation now and expiration from
        /// DefaultDeactivationDate. It wires the credential's events, adds it to Credentials and to
        /// a new tab that becomes active, and returns it so that OnProxCard can fill in card data.
        /// Entry and exit are traced through SiAuto.
        /// </summary>
        public DNACredential AddCredential( )
        {
            SiAuto.Main.EnterMethod( this, "AddCredential" );
            try
            {
                var credential = new DNACredential( )
                {
                    UniqueKey = -1,
                    Activation = DateTime.Now,
                    Expiration = DefaultDeactivationDate(),
                    VacationDate = DateTime.Today,
                    VacationDuration = -1
                };
                // Marked modified from the start, so IsModified and the save flow count the
                // credential before any field is edited.
                credential.IsModified = true;
                // The default format is found by id. When no cached format has that id, for
                // example a default of 0 with no format 0, the format and facility code stay
                // unset.
                var dnaAssaCardFormat = _cache.ASSACredentialFormats.FirstOrDefault( ( p ) =>
                     p.Id == DefaultAssaCredentialFormat() );
                if( dnaAssaCardFormat != null )
                {
                    credential.ASSACredentialFormat = dnaAssaCardFormat.Id;
                    credential.ASSAFacilityCode = dnaAssaCardFormat.DefaultFacilityCode;
                }

                credential.ErrorsChanged += Credential_ErrorsChanged;
                credential.IsModifiedChanged += Credential_IsModifiedChanged;
                this.Credentials.Add( credential );
                // LegacyCardNumber is validated right away, so the new credential's error state is
                // known before IsValid is raised below.
                credential.ValidateCardNumber( "LegacyCardNumber" );
                var tabItem = new CredentialInfoTabItem( this, credential );
                TabItems.Add( tabItem );
                ActiveTab = tabItem;
                RaisePropertyChanged("IsModified");
                RaisePropertyChanged("IsValid");
                return credential;
            }
            finally
            {
                SiAuto.Main.LeaveMethod( this, "AddCredential" );
            }
        }

        /// <summary>
        /// Group memberships are fetched before the record is deleted and then sent with
        /// PersonRecordRemoved. On success, the person's pane is closed before the message is
        /// published and the toast is shown.
        /// </summary>
        private async void DeletePersonnelRecord()
        {
            var service = new FlexV1();
            service.Url = Common.ServiceContainer.Resolve<Config>().ServiceUrl;
            var apiKey = Common.ServiceContainer.Resolve<APIKey>();

            var ids = await service.PersonnelIsMemberOf(apiKey, this._userId);
            var result = await service.DeletePersonnelRecord(apiKey, _userId);
            bool success = result;

            var toast = Common.ServiceContainer.Resolve<Toast.Toast>();
            if (success)
            {
                RemovePersonnelPane();

                var rec = new PersonRecordRemoved(this, this.Person, ids);
                Common.ServiceContainer.Resolve<TinyMessengerHub>().Publish<PersonRecordRemoved>(rec);

                toast.Success("Personnel record removed successfully");
            }
            else
            {
                toast.Warning("Unable to remove personnel record.");
            }

        }

        /// <summary>
        /// Looks only in the first pane group of the docking host's split container, and closes the
        /// PersonnelPane whose UserID matches. When the host is not a split container or no pane
        /// matches, nothing happens.
        /// </summary>
        private void RemovePersonnelPane()
        {
            var dock = Common.ServiceContainer.Resolve<RadDocking>();
            var splitContainer = dock.DocumentHost as RadSplitContainer;
            if (splitContainer != null)
            {
                var paneGroup = splitContainer.Items.OfType<RadPaneGroup>().FirstOrDefault();
                if (paneGroup != null)
                {
                    var pane = paneGroup.Items.OfType<PersonnelPane>().FirstOrDefault(p => p.UserID == _userId);

                    if (pane != null)
                    {
                        paneGroup.RemovePane(pane);
                    }

                }
            }
        }

        
        private WriteableBitmap _newImage;
        /// <summary>
        /// The new picture that was either uploaded or captured from a webcam. When not null
        /// then that image will be saved in the personnel record.
        /// </summary>
        public WriteableBitmap NewImage
        {
            get { return _newImage; }
            set
            {
                // Along with its own change, IsModified and IsValid are raised so that the save
                // and print commands query their state again.
                _newImage = value;
                RaisePropertyChanged("NewImage");
                RaisePropertyChanged("IsModified");
                RaisePropertyChanged("IsValid");
            }
        }

        private DelegateCommand _takePhotoCommand;

        public DelegateCommand TakePhotoCommand
        {
            get
            {
                if (_takePhotoCommand == null)
                {
                    _takePhotoCommand = new DelegateCommand((p) => TakePhoto());
                }
                return _takePhotoCommand;
            }
        }

        /// <summary>
        /// Only an OK close of the capture window replaces NewImage. Cancelling keeps any image
        /// that was already pending.
        /// </summary>
        private void TakePhoto()
        {
            var window = new TakePhotoWindow();
            window.Closed += (s, e) =>
            {
                if (e.DialogResult.GetValueOrDefault() &&
                    e.DialogResult.HasValue)
                {
                    NewImage = window.CapturedImage;
                }
            };
            window.ShowDialog();
        }

        private DelegateCommand _uploadPhotoCommand;

        public DelegateCommand UploadPhotoCommand
        {
            get
            {
                if (_uploadPhotoCommand == null)
                {
                    _uploadPhotoCommand = new DelegateCommand(p => { UploadPhoto(); });
                }
                return _uploadPhotoCommand;
            }
        }

        /// <summary>
        /// The file filter lists every registered image format provider. The provider is then
        /// picked by the lower-case file extension, the decoded image goes to the upload window,
        /// and only an OK close sets NewImage.
        /// </summary>
        private void UploadPhoto()
        {
            OpenFileDialog openDlg = new OpenFileDialog()
            {
                Filter = ImageEditorCommands.FormatProviderToFilterConverter.GetFilter(
                 ImageFormatProviderManager.RegisteredFormatProviders, true, true, null),
            };

            if (openDlg.ShowDialog().GetValueOrDefault() == false)
                return;

            string extension = openDlg.File.Extension.ToLower();

            try
            {
                // The file is opened inside the try block, so a locked file lands in the
                // IOException handler. That handler must stay ahead of the general Exception
                // handler.
                var stream = openDlg.File.OpenRead();

                IImageFormatProvider format = ImageFormatProviderManager.GetFormatProviderByExtension(extension);
                // An extension with no registered provider shows an error toast and stops.
                if (format == null)
                {
                    var toast = Common.ServiceContainer.Resolve<Toast.Toast>();
                    toast.Error(LocalizationManager.GetString("ImageEditor_UnsupportedFileFormat"));
                    return;
                }

                UploadPhotoWindow window = new UploadPhotoWindow(format.Import(stream));
                window.Closed += (s, e) =>
                {
                    if (e.DialogResult.GetValueOrDefault() &&
                        e.DialogResult.HasValue)
                    {
                        NewImage = window.CapturedImage;
                    }
                };
                window.ShowDialog();
            }
            catch (IOException)
            {
                var toast = Common.ServiceContainer.Resolve<Toast.Toast>();
                toast.Error(LocalizationManager.GetString("ImageEditor_TheFileIsLocked"));
            }
            catch (Exception)
            {
                var toast = Common.ServiceContainer.Resolve<Toast.Toast>();
                toast.Error(LocalizationManager.GetString("ImageEditor_TheFileCannotBeOpened"));
            }
        }

        /// <summary>
        /// Posts the pending photo as multipart form data: ApiKey and UserID fields plus one JPEG
        /// part at quality 75. A busy toast shows meanwhile. The body is built fully in memory
        /// first and written once OpenWriteAsync supplies the request stream.
        /// </summary>
        private async Task SavePhoto(string apiKey)
        {
            Uri uri = Common.ServiceContainer.Resolve<Config>().UploadImageURL;

            // UserID is formatted with the invariant culture, so the key is sent as plain digits
            // whatever the locale is.
            var values = new Dictionary<string, string>
            {
                {"ApiKey", apiKey},
                {"UserID", Person.UniqueKey.ToString( CultureInfo.InvariantCulture ) }
            };

            try
            {
                WebClient client = new WebClient();
                // The boundary is dashes plus the current tick count in hexadecimal. The same
                // string must appear in the Content-Type header, in each part delimiter and in the
                // closing --boundary-- line.
                string boundary = "---------------------------" + DateTime.Now.Ticks.ToString("x");
                client.Headers[HttpRequestHeader.ContentType] = "multipart/form-data; boundary=" + boundary;

                var notification = new ToastBusyNotification(Common.ServiceContainer.Resolve<Toast.Toast>());
                notification.Cancellable = false;
                notification.Style = Application.Current.Resources["LoadCacheToastStyle"] as Style;
                notification.Title = "Uploading Photo";
                notification.DataContext = new
                {
                    IsBusy = true,
                    IsIndeterminate = true,
                    Message = "",
                    State = ToastNotificationStates.Busy,
                    AutomaticCountdown = false
                };
                notification.Show();

                using (var image = new MemoryStream())
                {
                    NewImage.EncodeJpeg(image, 75);
                    // Rewinds the encoded JPEG so that the multipart writer copies it from the
                    // start.
                    image.Seek(0, SeekOrigin.Begin);

                    var stream = new MemoryStream();
                    values.WriteMultipartFormData(stream, boundary);
                    stream.WriteMultipartFormData(boundary, "image", "photo.jpeg", "image/jpeg", image);

                    byte[] data = System.Text.Encoding.UTF8.GetBytes("--" + boundary + "--");
                    stream.Write(data, 0, data.Length);
                    // Rewound so that CopyTo in the completion handler sends the whole body.
                    stream.Seek(0, SeekOrigin.Begin);

                    client.OpenWriteCompleted += async (s, e) =>
                    {
                        // On failure, the busy toast turns into an error toast. The pending image
                        // stays set, so IsModified remains true.
                        if (e.Error != null)
                        {
                            stream.Close();
                            notification.DataContext = new
                            {
                                State = ToastNotificationStates.Error,
                                Message = "Unable to upload photo.",
                                ExpandMessages = false,
                                AutomaticCountdown = true
                            };
                            ExceptionHandling.LogAndDisplay(e.Error);
                            return;
                        }

                        stream.CopyTo(e.Result);
                        e.Result.Close();
                        stream.Close();
                        
                        // The HasNewPhoto flag set by Save gates the cleanup. Only then are the
                        // image and flag cleared and TriggerAnythingAfterSaving run, after a
                        // one-second pause on a background task.
                        if (Person.HasNewPhoto)
                        {
                            // Allow time for callback
                            await Task.Factory.StartNew(() => System.Threading.Thread.Sleep(1000));

                            // Update notification
                            notification.DataContext = new
                            {
                                State = ToastNotificationStates.Success,
                                Message = "Finished uploading.",
                                ExpandMessages = false,
                                AutomaticCountdown = true 
                            };

                            // clear
                            NewImage = null;
                            Person.HasNewPhoto = false;
                            Person.TriggerAnythingAfterSaving();
                        }
                    };

                    // Starts the request. The handler above runs once the request stream is
                    // available.
                    client.OpenWriteAsync(uri, "POST");
                }
            }
            catch (Exception ex)
            {
                ExceptionHandling.LogAndDisplay(ex);
            }

        }


        /// <summary>
        /// With tenants enabled, the label key is Custom Person Field {tenant}-{n}; otherwise it is
        /// Custom Person Field {n-1}. For tenant 4, this reads Custom Person Field 4-1, and without
        /// tenants Custom Person Field 0. A null label falls back to Custom 1. CustomText2 to
        /// CustomText19 follow the same scheme.
        /// </summary>
        public string CustomText1
        {
            get
            {
                if( IsTenantsEnabled && Person != null )
                    return _cache.CustomLabel( string.Format( "Custom Person Field {0}-1", Person.TenantID ) )  ?? "Custom 1";

                return _cache.CustomLabel( "Custom Person Field 0" ) ?? "Custom 1";
            }
        }

        public string CustomText2
        {
            get
            {
                if( IsTenantsEnabled && Person != null )
                    return _cache.CustomLabel( string.Format( "Custom Person Field {0}-2", Person.TenantID ) ) ?? "Custom 2";

                return _cache.CustomLabel( "Custom Person Field 1" ) ?? "Custom 2";
            }
        }

        public string CustomText3
        {
            get
            {
                if( IsTenantsEnabled && Person != null )
                    return _cache.CustomLabel( string.Format( "Custom Person Field {0}-3", Person.TenantID ) ) ?? "Custom 3";

                return _cache.CustomLabel( "Custom Person Field 2" ) ?? "Custom 3";
            }
        }

        public string CustomText4
        {
            get
            {
                if( IsTenantsEnabled && Person != null )
                    return _cache.CustomLabel( string.Format( "Custom Person Field {0}-4", Person.TenantID ) ) ?? "Custom 4";

                return _cache.CustomLabel( "Custom Person Field 3" ) ?? "Custom 4";
            }
        }

        public string CustomText5
        {
            get
            {
                if( IsTenantsEnabled && Person != null )
                    return _cache.CustomLabel( string.Format( "Custom Person Field {0}-5", Person.TenantID ) ) ?? "Custom 5";

                return _cache.CustomLabel( "Custom Person Field 4" ) ?? "Custom 5";
            }
        }

        public string CustomText6
        {
            get
            {
                if( IsTenantsEnabled && Person != null )
                    return _cache.CustomLabel( string.Format( "Custom Person Field {0}-6", Person.TenantID ) ) ?? "Custom 6";

                return _cache.CustomLabel( "Custom Person Field 5" ) ?? "Custom 6";
            }
        }

        public string CustomText7
        {
            get
            {
                if( IsTenantsEnabled && Person != null )
                    return _cache.CustomLabel( string.Format( "Custom Person Field {0}-7", Person.TenantID ) ) ?? "Custom 7";

                return _cache.CustomLabel( "Custom Person Field 6" ) ?? "Custom 7";
            }
        }

        public string CustomText8
        {
            get
            {
                if( IsTenantsEnabled && Person != null )
                    return _cache.CustomLabel( string.Format( "Custom Person Field {0}-8", Person.TenantID ) ) ?? "Custom 8";

                return _cache.CustomLabel( "Custom Person Field 7" ) ?? "Custom 8";
            }
        }

        public string CustomText9
        {
            get
            {
                if( IsTenantsEnabled && Person != null )
                    return _cache.CustomLabel( string.Format( "Custom Person Field {0}-9", Person.TenantID ) ) ?? "Custom 9";

                return _cache.CustomLabel( "Custom Person Field 8" ) ?? "Custom 9";
            }
        }

        public string CustomText10
        {
            get
            {
                if( IsTenantsEnabled && Person != null )
                    return _cache.CustomLabel( string.Format( "Custom Person Field {0}-10", Person.TenantID ) ) ?? "Custom 10";

                return _cache.CustomLabel( "Custom Person Field 9" ) ?? "Custom 10";
            }
        }

        public string CustomText11
        {
            get
            {
                if( IsTenantsEnabled && Person != null )
                    return _cache.CustomLabel( string.Format( "Custom Person Field {0}-11", Person.TenantID ) ) ?? "Custom 11";

                return _cache.CustomLabel( "Custom Person Field 10" ) ?? "Custom 11";
            }
        }

        public string CustomText12
        {
            get
            {
                if( IsTenantsEnabled && Person != null )
                    return _cache.CustomLabel( string.Format( "Custom Person Field {0}-12", Person.TenantID ) ) ?? "Custom 12";

                return _cache.CustomLabel( "Custom Person Field 11" ) ?? "Custom 12";
            }
        }

        public string CustomText13
        {
            get
            {
                if( IsTenantsEnabled && Person != null )
                    return _cache.CustomLabel( string.Format( "Custom Person Field {0}-13", Person.TenantID ) ) ?? "Custom 13";

                return _cache.CustomLabel( "Custom Person Field 12" ) ?? "Custom 13";
            }
        }

        public string CustomText14
        {
            get
            {
                if( IsTenantsEnabled && Person != null )
                    return _cache.CustomLabel( string.Format( "Custom Person Field {0}-14", Person.TenantID ) ) ?? "Custom 14";

                return _cache.CustomLabel( "Custom Person Field 13" ) ?? "Custom 14";
            }
        }

        public string CustomText15
        {
            get
            {
                if( IsTenantsEnabled && Person != null )
                    return _cache.CustomLabel( string.Format( "Custom Person Field {0}-15", Person.TenantID ) ) ?? "Custom 15";

                return _cache.CustomLabel( "Custom Person Field 14" ) ?? "Custom 15";
            }
        }

        public string CustomText16
        {
            get
            {
                if( IsTenantsEnabled && Person != null )
                    return _cache.CustomLabel( string.Format( "Custom Person Field {0}-16", Person.TenantID ) ) ?? "Custom 16";

                return _cache.CustomLabel( "Custom Person Field 15" ) ?? "Custom 16";
            }
        }

        public string CustomText17
        {
            get
            {
                if( IsTenantsEnabled && Person != null )
                    return _cache.CustomLabel( string.Format( "Custom Person Field {0}-17", Person.TenantID ) ) ?? "Custom 17";

                return _cache.CustomLabel( "Custom Person Field 16" ) ?? "Custom 17";
            }
        }

        public string CustomText18
        {
            get
            {
                if( IsTenantsEnabled && Person != null )
                    return _cache.CustomLabel( string.Format( "Custom Person Field {0}-18", Person.TenantID ) ) ?? "Custom 18";

                return _cache.CustomLabel( "Custom Person Field 17" ) ?? "Custom 18";
            }
        }

        public string CustomText19
        {
            get
            {
                if( IsTenantsEnabled && Person != null )
                    return _cache.CustomLabel( string.Format( "Custom Person Field {0}-19", Person.TenantID ) ) ?? "Custom 19";

                // Last of the nineteen labels: the tenant key ends in -19 and the plain key is 18,
                // matching the shift by one seen in CustomText1.
                return _cache.CustomLabel( "Custom Person Field 18" ) ?? "Custom 19";
            }
        }



        #region DropCommand

        /// <summary>
        /// Routes a drop by target and dragged item. On a PersonnelModel, levels and groups open
        /// the confirmation popup. On a CredentialModel, groups open its popup, levels are added
        /// directly, and doors open the precision access window.
        /// </summary>
        public DelegateCommand DropCommand
        {
            get 
            {
                if( _dropCommand == null )
                {
                    _dropCommand = new DelegateCommand( p =>
                    {
                        var dropParam = p as DragDropParameter;
                        if( dropParam != null )
                        {
                            if( dropParam.TargetItem is PersonnelModel )
                            {
                                if( dropParam.DraggedItem is AccessLevelGroupMemberModel )
                                {
                                    ( dropParam.TargetItem as PersonnelModel ).ShowAddAccessLevelConfirmationPopup( dropParam.DraggedItem as AccessLevelGroupMemberModel, dropParam.AssociatedObjectPosition );
                                }
                                else if( dropParam.DraggedItem is DNAAccessLevel )
                                {
                                    ( dropParam.TargetItem as PersonnelModel ).ShowAddAccessLevelConfirmationPopup( dropParam.DraggedItem as DNAAccessLevel, dropParam.AssociatedObjectPosition );
                                }
                            }
                            else if( dropParam.TargetItem is CredentialModel )
                            {
                                if( dropParam.DraggedItem is AccessLevelGroupMemberModel )
                                {
                                    ( dropParam.TargetItem as CredentialModel ).ShowAddAccessLevelConfirmationPopup( dropParam.DraggedItem as AccessLevelGroupMemberModel, dropParam.AssociatedObjectPosition );
                                }
                                else if( dropParam.DraggedItem is DNAAccessLevel )
                                {
                                    ( dropParam.TargetItem as CredentialModel ).AddAccessLevel( dropParam.DraggedItem as DNAAccessLevel );
                                }
                                else if( dropParam.DraggedItem is DoorViewModel )
                                {
                                    ( dropParam.TargetItem as CredentialModel ).ShowAddPrecisionAccessLevelWindow( ( dropParam.DraggedItem as DoorViewModel ).Door );
                                }
                            }
                        }
                    },
                    p =>
                    {
                        // Groups need OperatorCanAssign plus a saved target: a saved person with
                        // at least one credential, or a saved credential. Plain levels need the
                        // assign right and LevelType_Normal. Doors need the precision access
                        // right. Anything else, including a parameter that is not a
                        // DragDropParameter, cannot be dropped.
                        var dropParam = p as DragDropParameter;
                        if( dropParam != null )
                        {
                            var cache = Common.ServiceContainer.Resolve<CachedData>();
                            if( dropParam.DraggedItem is AccessLevelGroupMemberModel )
                            {
                                var accessLevelGroupMember = dropParam.DraggedItem as AccessLevelGroupMemberModel;

                                // don't allow any dragging when the operator can't assign the level group
                                if( accessLevelGroupMember.OperatorCanAssign == false )
                                    return false;

                                if( dropParam.TargetItem is PersonnelModel )
                                {
                                    var personnelModel = dropParam.TargetItem as PersonnelModel;
                                    // the personnel must be saved before access level groups can be assigned
                                    return personnelModel != null && personnelModel.IsNew == false && personnelModel.Credentials.Count > 0;
                                }
                                else if( dropParam.TargetItem is CredentialModel )
                                {
                                    var credentialModel = dropParam.TargetItem as CredentialModel;
                                    // the credential must be saved before access level groups can be assigned
                                    return credentialModel != null && credentialModel.Credential.IsNew == false;
                                }
                            }
                            else
                            {
                                if( dropParam.DraggedItem is DNAAccessLevel )
                                {
                                    if( UserRightsExtension.ToControlPermissions( UserRights.Personnel_AssignAccessLevel, dropParam.DraggedItem, cache.Profile.Rights ).IsEnabled == false )
                                        return false;

                                    var level = dropParam.DraggedItem as DNAAccessLevel;
                                    // Levels of other types are refused even when the operator
                                    // holds the assign right.
                                    return level.LevelType == DNAAccessLevelType.LevelType_Normal;
                                }
                                else if( dropParam.DraggedItem is DoorViewModel )
                                {
                                    var doorViewModel = dropParam.DraggedItem as DoorViewModel;
                                    return UserRightsExtension.ToControlPermissions( UserRights.Doors_AssignPrecisionAccessLevel, doorViewModel.Door, cache.Profile.Rights ).IsEnabled;
                                }
                            }
                        }

                        return false;
                    } );
                }

                return _dropCommand; 
            }
        }
        private DelegateCommand _dropCommand;

        #endregion DropCommand

        #region DragEnterCommand

        /// <summary>
        /// Execute highlights the target through IsDragOver. CanExecute repeats the drop rules, but
        /// first writes Insufficient permissions into DropActionText when a right is missing.
        /// Unlike DropCommand, it accepts a plain access level of any LevelType.
        /// </summary>
        public DelegateCommand DragEnterCommand
        {
            get
            {
                if( _dragEnterCommand == null )
                {
                    _dragEnterCommand = new DelegateCommand( p =>
                    {
                        var dropParam = p as DragDropParameter;
                        if( dropParam != null )
                        {
                            if( dropParam.TargetItem is PersonnelModel )
                            {
                                ( dropParam.TargetItem as PersonnelModel ).IsDragOver = true;
                            }
                            else if( dropParam.TargetItem is CredentialModel )
                            {
                                ( dropParam.TargetItem as CredentialModel ).IsDragOver = true;
                            }
                        }
                    },
                    p =>
                    {
                        var dropParam = p as DragDropParameter;
                        if( dropParam != null )
                        {
                            var cache = Common.ServiceContainer.Resolve<CachedData>();
                            if( dropParam.DraggedItem is AccessLevelGroupMemberModel )
                            {
                                var accessLevelGroupMember = dropParam.DraggedItem as AccessLevelGroupMemberModel;

                                // don't allow any dragging when the operator can't assign the level group
                                if( accessLevelGroupMember.OperatorCanAssign == false )
                                {
                                    dropParam.DropActionText = "Insufficient permissions ";
                                    return false;
                                }
                            }
                            else 
                            {
                                if( dropParam.DraggedItem is DNAAccessLevel )
                                {
                                    if( UserRightsExtension.ToControlPermissions( UserRights.Personnel_AssignAccessLevel, dropParam.DraggedItem, cache.Profile.Rights ).IsEnabled == false )
                                    {
                                        dropParam.DropActionText = "Insufficient permissions ";
                                        return false;
                                    }
                                }
                                else if( dropParam.DraggedItem is DoorViewModel )
                                {
                                    var doorViewModel = dropParam.DraggedItem as DoorViewModel;
                                    if( UserRightsExtension.ToControlPermissions( UserRights.Doors_AssignPrecisionAccessLevel, doorViewModel.Door, cache.Profile.Rights ).IsEnabled == false )
                                    {
                                        dropParam.DropActionText = "Insufficient permissions ";
                                        return false;
                                    }
                                }
                            }

                            if( dropParam.DraggedItem is AccessLevelGroupMemberModel )
                            {
                                if( dropParam.TargetItem is PersonnelModel )
                                {
                                    var personnelModel = dropParam.TargetItem as PersonnelModel;

                                    // the personnel must be saved before access level groups can be assigned
                                    return personnelModel != null && personnelModel.IsNew == false && personnelModel.Credentials.Count > 0;
                                }
                                else if( dropParam.TargetItem is CredentialModel )
                                {
                                    var credentialModel = dropParam.TargetItem as CredentialModel;

                                    // the credential must be saved before access level groups can be assigned
                                    return credentialModel != null && credentialModel.Credential.IsNew == false;
                                }
                            }
                            else
                            {
                                // Only access levels and doors get here as acceptable; any other
                                // dragged type is refused.
                                return dropParam.DraggedItem is DNAAccessLevel || dropParam.DraggedItem is DoorViewModel;
                            }
                        }

                        return false;
                    } );
                }

                return _dragEnterCommand;
            }
        }

        private DelegateCommand _dragEnterCommand;

        #endregion DragEnterCommand

        #region DragLeaveCommand

        /// <summary>
        /// Clears the highlight. Each CanExecute query also clears DropActionText, and leaving is
        /// allowed only for personnel or credential targets.
        /// </summary>
        public DelegateCommand DragLeaveCommand
        {
            get
            {
                if( _dragLeaveCommand == null )
                {
                    _dragLeaveCommand = new DelegateCommand( p =>
                    {
                        var dropParam = p as DragDropParameter;
                        if( dropParam != null )
                        {
                            if( dropParam.TargetItem is PersonnelModel )
                            {
                                ( dropParam.TargetItem as PersonnelModel ).IsDragOver = false;
                            }
                            else if( dropParam.TargetItem is CredentialModel )
                            {
                                ( dropParam.TargetItem as CredentialModel ).IsDragOver = false;
                            }
                        }
                    },
                    p =>
                    {
                        var dropParam = p as DragDropParameter;
                        if( dropParam != null )
                        {
                            dropParam.DropActionText = string.Empty;
                            if( dropParam.TargetItem is PersonnelModel )
                            {
                                return true;
                            }
                            else if( dropParam.TargetItem is CredentialModel )
                            {
                                return true;
                            }
                        }

                        return false;
                    } );
                }

                return _dragLeaveCommand;
            }
        }

        private DelegateCommand _dragLeaveCommand;

        #endregion DragLeaveCommand

        #region Add Access Level Popup

        private AccessLevelGroupMemberModel _accessLevelGroupToAdd;

        /// <summary>
        /// The access level group the user wants to assign to a personnel temporarily,
        /// so the user can decide if he wants to create a schedule.
        /// </summary>
        public AccessLevelGroupMemberModel AccessLevelGroupToAdd
        {
            get { return _accessLevelGroupToAdd; }
            private set 
            {
                if( _accessLevelGroupToAdd != value )
                {
                    _accessLevelGroupToAdd = value;
                    RaisePropertyChanged( "AccessLevelGroupToAdd" );
                }
            }
        }

        private DNAAccessLevel _accessLevelToAdd;

        /// <summary>
        /// The access level the user wants to assign to a personnel temporarily,
        /// so the user can decide if he wants to create a schedule.
        /// </summary>
        public DNAAccessLevel AccessLevelToAdd
        {
            get { return _accessLevelToAdd; }
            private set
            {
                if( _accessLevelToAdd != value )
                {
                    _accessLevelToAdd = value;
                    RaisePropertyChanged( "AccessLevelToAdd" );
                }
            }
        }

        private bool _showAddAccessLevelPopup;

        /// <summary>
        /// Gets or sets a value indicating whether the add access level popup
        /// should be shown
        /// </summary>
        public bool ShowAddAccessLevelPopup
        {
            get { return _showAddAccessLevelPopup; }
            private set 
            {
                if( _showAddAccessLevelPopup != value )
                {
                    _showAddAccessLevelPopup = value;
                    RaisePropertyChanged( "ShowAddAccessLevelPopup" );
                }
            }
        }

        private Point _popupPosition;

        /// <summary>
        /// The actual position the popup should be shown in the client
        /// </summary>
        public Point PopupPosition
        {
            get { return _popupPosition; }
            set
            {
                if( _popupPosition != value )
                {
                    _popupPosition = value;
                    RaisePropertyChanged( "PopupPosition" );
                }
            }
        }

        private DelegateCommand _closeAddAccesslevelPopupCommand;

        /// <summary>
        /// The command to execute when the user pressed the close button of the add access level popup
        /// </summary>
        public DelegateCommand CloseAddAccesslevelPopupCommand
        {
            get 
            {
                if( _closeAddAccesslevelPopupCommand == null )
                {
                    // Closing discards both pending items, so the next drop starts without
                    // leftovers.
                    _closeAddAccesslevelPopupCommand = new DelegateCommand( p =>
                    {
                        ShowAddAccessLevelPopup = false;
                        AccessLevelGroupToAdd = null;
                        AccessLevelToAdd = null;
                    }, p =>
                    {
                        return true;
                    } );
                }

                return _closeAddAccesslevelPopupCommand; 
            }
        }

        private DelegateCommand _assignAccessLevelCommand;

        /// <summary>
        /// The command to execute when the user pressed the confirm button of the add access level popup
        /// </summary>
        public DelegateCommand AssignAccessLevelCommand
        {
            get
            {
                if( _assignAccessLevelCommand == null )
                {
                    // A pending group takes precedence over a pending level. Either way, the popup
                    // closes and both pending items are cleared afterwards. The command is
                    // executable only for saved records.
                    _assignAccessLevelCommand = new DelegateCommand( p =>
                    {
                        if( AccessLevelGroupToAdd != null )
                        {
                            AssignAccessLevelGroup();
                        }
                        else if( AccessLevelToAdd != null )
                        {
                            AssignAccessLevelToAllCredentials();
                        }

                        ShowAddAccessLevelPopup = false;
                        AccessLevelGroupToAdd = null;
                        AccessLevelToAdd = null;
                    }, p =>
                    {
                        return IsNew == false;
                    } )
                    .ListenOn( this, p => p.IsNew );
                }

                return _assignAccessLevelCommand; 
            }
        }

        /// <summary>
        /// Adds the given levels to the model of every credential tab, and a null or empty array
        /// does nothing. Access level groups go through AssignAccessLevelGroup instead.
        /// </summary>
        private void AssignAccessLevelToAllCredentials( params DNAAccessLevel[] levels )
        {
            // Only for access levels, forget groups
            if( levels == null || levels.Any() == false )
                return;

            // loop over all tabs and find all credential models
            foreach( var credentialModel in TabItems.Select( p => p.DataContext ).OfType<CredentialModel>() )
            {
                credentialModel.AddAccessLevel( levels );
            }
        }

        /// <summary>
        /// Assigns the pending access level to all credentials
        /// </summary>
        private void AssignAccessLevelToAllCredentials()
        {
            // Wraps the pending level in a one-element array. AssignAccessLevelCommand calls this
            // only when AccessLevelToAdd is set.
            AssignAccessLevelToAllCredentials( AccessLevelToAdd );
        }

        /// <summary>
        /// Assigns the access level group to the personnel record
        /// </summary>
        /// <param name="groupId">The id of the group to assign</param>
        private void AssignAccessLevelGroup( int groupId )
        {
            var service = new FlexV1( );
            service.Url = Common.ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl;
            // Uses the Begin/End asynchronous pattern with the person's key. The toast and the
            // reload of every credential tab's access levels go through ISynchronizeInvoke, and a
            // false result shows nothing.
            service.BeginApplyAccessLevelGroupToUserID( Common.ServiceContainer.Resolve<APIKey>( ).ToString( ), groupId, Person.UniqueKey, ( lAsyncResult ) =>
            {
                try
                {
                    bool success = service.EndApplyAccessLevelGroupToUserID( lAsyncResult );

                    if( success )
                    {
                        Common.ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke( new Action(
                            ( ) =>
                            {
                                Common.ServiceContainer.Resolve<Toast.Toast>().Success( "Access level has been assigned" );

                                foreach( var credentialModel in TabItems.Select( p => p.DataContext ).OfType<CredentialModel>() )
                                {
                                    credentialModel.ReloadAccessLevels();
                                }
                            } ), null );
                    }
                }
                catch( WebException e )
                {
                    // A cancelled request ends silently. Other web errors, and any other
                    // exception, show an error toast with the exception message.
                    if( e.Status == WebExceptionStatus.RequestCanceled )
                        return;
                    Common.ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke( new Action(
                        ( ) =>
                        {
                            Common.ServiceContainer.Resolve<Toast.Toast>().Error( e.Message, "Error assigning access level." );
                        } ), null );
                }
                catch( Exception ex )
                {
                    Common.ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke( new Action(
                        ( ) =>
                        {
                            Common.ServiceContainer.Resolve<Toast.Toast>().Error( ex.Message, "Error assigning access level." );
                        } ), null );
                }
            } );
        }

        private void AssignAccessLevelGroup()
        {
            // Resolves to the int overload. AccessLevelGroupToAdd must be set, which
            // AssignAccessLevelCommand checks before calling this.
            AssignAccessLevelGroup( AccessLevelGroupToAdd.UniqueKey );
        }

        /// <summary>
        /// Sends one service request per group key, and each reports its own toast. For example,
        /// three groups make three Begin calls and can show up to three success toasts.
        /// </summary>
        private void AssignAccessLevelGroup( params int[] groups )
        {
            if( groups == null )
                return;

            foreach( var group in groups )
                AssignAccessLevelGroup( group );
        }

        /// <summary>
        /// Entry point from the access level dialog. It turns group members into their keys, and a
        /// null or empty array does nothing.
        /// </summary>
        private void AssignAccessLevelGroup( params AccessLevelGroupMemberModel[] groups )
        {
            if( groups == null || groups.Any() == false )
                return;

            AssignAccessLevelGroup( groups.Select( p => p.UniqueKey ).ToArray() );
        }

        /// <summary>
        /// Shows a confirmation popup that allows the user to decide if he wants to add the
        /// access level group or not
        /// </summary>
        public void ShowAddAccessLevelConfirmationPopup( AccessLevelGroupMemberModel accessLevel, Point popupPosition )
        {
            // A popup that is already open wins, so a second drop is ignored until the first is
            // closed or confirmed. The drag highlight is cleared before the popup shows.
            if( ShowAddAccessLevelPopup )
                return;

            IsDragOver = false;
            AccessLevelGroupToAdd = accessLevel;
            PopupPosition = popupPosition;
            ShowAddAccessLevelPopup = true;
        }

        /// <summary>
        /// Shows a confirmation popup that allows the user to decide if he wants to add the
        /// access level or not
        /// </summary>
        public void ShowAddAccessLevelConfirmationPopup( DNAAccessLevel accessLevel, Point popupPosition )
        {
            // Same guard as the group overload. Only AccessLevelToAdd is set here, so confirming
            // takes the level branch.
            if( ShowAddAccessLevelPopup )
                return;

            IsDragOver = false;
            AccessLevelToAdd = accessLevel;
            PopupPosition = popupPosition;
            ShowAddAccessLevelPopup = true;
        }

        #endregion Add Access Level Popup

        

        #region IsDragOver

        private bool _isDragOver;

        /// <summary>
        /// Set by the drag enter and drag leave commands and cleared when a popup opens. A change
        /// is raised only when the value actually changes.
        /// </summary>
        public bool IsDragOver
        {
            get { return _isDragOver; }
            set
            {
                if( _isDragOver != value )
                {
                    _isDragOver = value;
                    RaisePropertyChanged( "IsDragOver" );
                }
            }
        }

        #endregion IsDragOver

        /// <summary>
        /// Returns the template remembered in isolated storage when it is non-empty and still among
        /// AvailableTemplates; otherwise the first available template, or null when there is none.
        /// The setter stores any value unchecked and raises no change notification.
        /// </summary>
        public string SelectedBadgingTemplate
        {
            get
            {
                var templates = AvailableTemplates;
                var selectedTemplate = templates.FirstOrDefault();
                var settings = IsolatedStorageSettings.ApplicationSettings;
                if( settings.Contains( "BadgingTemplate" ) )
                {
                    var template = (string)settings[ "BadgingTemplate" ];
                    if( ( template != null ) && ( template.IsEmpty() == false ) && ( templates.Contains( template ) ) )
                    {
                        selectedTemplate = template;
                    }
                }

                return selectedTemplate;
            }
            set
            {
                IsolatedStorageSettings.ApplicationSettings[ "BadgingTemplate" ] = value;
            }
        }

        public List<string> AvailableTemplates
        {
            get { return _cache.AvailableTemplates; }
        }

        private DelegateCommand _previewBadgeCommand;
        public DelegateCommand PreviewBadgeCommand
        {
            get
            {
                if( _previewBadgeCommand == null )
                {
                    _previewBadgeCommand = new DelegateCommand( p => PreviewBadge() );
                }

                return _previewBadgeCommand;
            }
        }

        /// <summary>
        /// With a single credential, it is used whatever its card type. With several, the active
        /// tab's credential is used unless its card type is 3, else the first credential whose card
        /// type is not 3. A missing credential or company is replaced by an empty object, so the
        /// window always receives instances.
        /// </summary>
        private void PreviewBadge()
        {
            DNACredential preferredCredential = null;
            if( Credentials != null )
            {
                if( Credentials.Count == 1 )
                {
                    preferredCredential = Credentials.First();
                }
                else
                {
                    if( ActiveTab is CredentialInfoTabItem && ( ActiveTab as CredentialInfoTabItem ).Credential.CardType != 3 )
                    {
                        preferredCredential = ( ActiveTab as CredentialInfoTabItem ).Credential;
                    }
                    else
                    {
                        preferredCredential = Credentials.FirstOrDefault( p => p.CardType != 3 );
                    }
                }
            }

            var window = new PreviewBadgeWindow();
            window.PreviewBadge( Person, preferredCredential ?? new DNACredential(), SelectedBadgingTemplate, SelectedCompany ?? new DNACompanyInfo() );
        }

        private DelegateCommand _showPrinterDialogCommand;

        public DelegateCommand ShowPrinterDialogCommand
        {
            get
            {
                if( _showPrinterDialogCommand == null )
                {
                    _showPrinterDialogCommand = new DelegateCommand( p => ShowPrinterDialog() );
                }

                return _showPrinterDialogCommand;
            }
        }

        /// <summary>
        /// Asks the companion connection to show its printer dialog. Errors are shown through the
        /// companion rather than thrown to the caller.
        /// </summary>
        private async void ShowPrinterDialog()
        {
            var mainPageModel = Common.ServiceContainer.Resolve<MainPageModel>();
            try
            {
                var proxy = new FlexBadging_AsyncProxy( mainPageModel.Companion.Message, mainPageModel.Companion.Channel );
                await proxy.ShowPrinterDialogAsync();
            }
            catch( Exception ex )
            {
                mainPageModel.Companion.ShowError( ex );
            }
        }

        /// <summary>
        /// Shows the main page's busy state and registers this model as badging event sink on a new
        /// event receiver for the length of the print. It then calls PrintBadgeAsync with the API
        /// key, service URL, template and issue code range. The finally block clears the busy state
        /// even when setup throws.
        /// </summary>
        public async void PrintBadge( DNAPerson person, DNACredential credential, string templateName, DNACompanyInfo company, bool incrementIssueCode, int minIssueCode, int maxIssueCode )
        {
            var mainPageModel = Common.ServiceContainer.Resolve<MainPageModel>();
            mainPageModel.BusyContent = "Printing Badge";
            mainPageModel.IsBusy = true;
            try
            {
                var flexService = Common.ServiceContainer.Resolve<Config>().ServiceUrl;
                var apiKey = Common.ServiceContainer.Resolve<APIKey>();

                using( var eventReceiver = mainPageModel.Companion.CreateEventReceiver(null) )
                {
                    eventReceiver.RegisterEventHandler( this, typeof( IBadgingEventSink ) );
                    var proxy = new FlexBadging_AsyncProxy( eventReceiver.Message, eventReceiver.Channel );

                    try
                    {
                        await proxy.PrintBadgeAsync( apiKey.ToString(), flexService, templateName, Migrate.Copy( person ), Migrate.Copy( credential ), Migrate.Copy( company ), incrementIssueCode, minIssueCode, maxIssueCode );
                        // LastPrinted is set only after the print call returns without an
                        // exception.
                        credential.LastPrinted = DateTime.Now;

                        // During this one-second delay, the model stays registered as event sink
                        // before UnregisterEventHandler runs, so badging callbacks such as
                        // OnIssueCode can still arrive.
                        await TaskAsyncHelper.Delay( TimeSpan.FromSeconds( 1 ) );
                    }
                    catch( Exception ex )
                    {
                        mainPageModel.Companion.ShowError( ex );
                    }

                    // Unregistering happens after both success and a caught failure, and before
                    // the receiver is disposed.
                    eventReceiver.UnregisterEventHandler( this );
                }
            }
            finally
            {
                mainPageModel.IsBusy = false;
            }
        }

        /// <summary>
        /// Credential chosen by the last PrintBadge(), which OnIssueCode writes the printer's issue
        /// code into. It stays null when there are no credentials, and issue codes are then only
        /// logged.
        /// </summary>
        private DNACredential printingCredential;

        /// <summary>
        /// Chooses the credential the same way as PreviewBadge but keeps it in printingCredential.
        /// The issue code range is read with 0 as the default for both ends, and the auto setting
        /// is passed as incrementIssueCode.
        /// </summary>
        private void PrintBadge()
        {
            if( Credentials != null )
            {
                if( Credentials.Count == 1 )
                {
                    printingCredential = Credentials.First();
                }
                else
                {
                    if( ActiveTab is CredentialInfoTabItem && ( ActiveTab as CredentialInfoTabItem ).Credential.CardType != 3 )
                    {
                        printingCredential = ( ActiveTab as CredentialInfoTabItem ).Credential;
                    }
                    else
                    {
                        printingCredential = Credentials.FirstOrDefault( p => p.CardType != 3 );
                    }
                }
            }

            var cache = Common.ServiceContainer.Resolve<CachedData>();
            var minIssueCode = cache.SettingInt( "IssueCodeSettings Min", 0 );
            var maxIssueCode = cache.SettingInt( "IssueCodeSettings Max", 0 );
            var automaticIssueCode = cache.SettingBool( "IssueCodeSettings Auto" );

            PrintBadge( Person, printingCredential ?? new DNACredential(), SelectedBadgingTemplate, SelectedCompany ?? new DNACompanyInfo(), automaticIssueCode, minIssueCode, maxIssueCode );
        }

        private DelegateCommand _printBadgeCommand;

        public DelegateCommand PrintBadgeCommand
        {
            get
            {
                if( _printBadgeCommand == null )
                {
                    // Printing requires a valid record with nothing unsaved. Any modification,
                    // including a pending photo, disables the command until Save resets the flags.
                    _printBadgeCommand = new DelegateCommand( p => PrintBadge(), p => IsModified == false && IsValid == true )
                        .ListenOn( this, p => p.IsModified )
                        .ListenOn( this, p => p.IsValid );
                }

                return _printBadgeCommand;
            }
        }

        /// <summary>
        /// Reads the license feature, and a missing feature counts as disabled. Handkey below works
        /// the same way.
        /// </summary>
        public bool BioScrypt
        {
            get
            {
                var license = Common.ServiceContainer.Resolve<DNAFusion>();
                var feature = license["BIOBioscrypt"];
                return feature != null && feature.AsBool;
            }
        }

        public bool Handkey
        {
            get
            {
                var license = Common.ServiceContainer.Resolve<DNAFusion>();
                var feature = license["BIOHandkey"];
                return feature != null && feature.AsBool;
            }
        }

        #region EnrollBioscryptCommand

        /// <summary>
        /// Enrolls biometric data for Bioscrypt biometric readers
        /// </summary>
        private DelegateCommand _enrollBioscryptCommand;
        /// <summary>
        /// Enabled only with the license feature, a credential tab active and that credential
        /// already saved, because the template is stored under the credential's key. On OK, the
        /// captured template is sent with StoreBiometricData.
        /// </summary>
        public DelegateCommand EnrollBioscryptCommand
        {
            get
            {
                if( _enrollBioscryptCommand == null )
                {
                    _enrollBioscryptCommand = new DelegateCommand( p =>
                    {
                        var enroll = new BioscyptEnrollWindow();
                        enroll.Closed += ( s, e ) =>
                        {
                            if( e.DialogResult.GetValueOrDefault() && e.DialogResult.HasValue )
                            {
                                int credentialId = ( ActiveTab as CredentialInfoTabItem ).Credential.UniqueKey;
                                byte[] template = ( enroll.DataContext as BioscryptModel ).Template;
                                var service = new FlexV1();
                                service.Url = Common.ServiceContainer.Resolve<Config>().ServiceUrl;
                                service.StoreBiometricData( Common.ServiceContainer.Resolve<APIKey>(), credentialId, BIOType.TypeBIO_None, template );
                            }
                        };
                        enroll.ShowDialog();
                    },
                         p => BioScrypt && ActiveTab is CredentialInfoTabItem && ( ActiveTab as CredentialInfoTabItem ).Credential.IsNew == false)
                        .ListenOn( this, p => p.ActiveTab )
                        .ListenOn( this, p => p.IsBusy );
                }
                return _enrollBioscryptCommand;
            }
        }
        #endregion EnrollBioscryptCommand

        #region EnrollHandkeyCommand

        /// <summary>
        /// Enrolls biometric data for Handkey 2 biometric readers
        /// </summary>
        private DelegateCommand _enrollHandkeyCommand;
        /// <summary>
        /// Same flow as the Bioscrypt command, but it sends the Handkey2Model TemplateVector with
        /// TypeBIO_Handkey. Enroll is called on the window's model after ShowDialog is called.
        /// </summary>
        public DelegateCommand EnrollHandkeyCommand
        {
            get
            {
                if( _enrollHandkeyCommand == null )
                {
                    _enrollHandkeyCommand = new DelegateCommand( p =>
                    {
                        var enroll = new Handkey2EnrollWindow();
                        enroll.Closed += ( s, e ) =>
                        {
                            if( e.DialogResult.GetValueOrDefault() && e.DialogResult.HasValue )
                            {
                                int credentialId = ( ActiveTab as CredentialInfoTabItem ).Credential.UniqueKey;
                                byte[] template = ( enroll.DataContext as Handkey2Model ).TemplateVector;
                                var service = new FlexV1();
                                service.Url = Common.ServiceContainer.Resolve<Config>().ServiceUrl;
                                service.StoreBiometricData( Common.ServiceContainer.Resolve<APIKey>(), credentialId, BIOType.TypeBIO_Handkey, template );
                            }
                        };
                        enroll.ShowDialog();

                        ( enroll.DataContext as Handkey2Model ).Enroll();


                    },
                        p => Handkey && ActiveTab is CredentialInfoTabItem && ( ActiveTab as CredentialInfoTabItem ).Credential.IsNew == false)
                        .ListenOn( this, p => p.ActiveTab ).ListenOn( this, p => p.IsBusy  );


                }
                return _enrollHandkeyCommand;
            }
        }


        #endregion EnrollHandkeyCommand

        #region IBadgingEventSink Members

        /// <summary>
        /// This handler and OnInitialized and OnSmartCard only trace their entry and exit through
        /// SiAuto; they change no state.
        /// </summary>
        public void OnFinished()
        {
            SiAuto.Main.EnterMethod( this, "OnFinished" );
            try
            {
            }
            finally
            {
                SiAuto.Main.LeaveMethod( this, "OnFinished" );
            }
        }

        public void OnInitialized()
        {
            SiAuto.Main.EnterMethod( this, "OnInitialized" );
            try
            {
            }
            finally
            {
                SiAuto.Main.LeaveMethod( this, "OnInitialized" );
            }
        }

        /// <summary>
        /// A card read by the companion becomes a new credential. AddCredential runs through
        /// ISynchronizeInvoke because it changes bound collections, and the card number and
        /// facility code are then written as invariant-culture digits.
        /// </summary>
        public void OnProxCard( PrilaRio.dnaFusion.Flex.Companion.ProxCardData cardData )
        {
            SiAuto.Main.EnterMethod( this, "OnProxCard" );
            try
            {
                Common.ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke( new Action( ( ) =>
                {
                    var credential = AddCredential();
                    credential.LegacyCardNumber = cardData.NumberValue.ToString( System.Globalization.CultureInfo.InvariantCulture );
                    credential.LegacyFacilityCode = cardData.FacilityCodeValue.ToString( System.Globalization.CultureInfo.InvariantCulture );
                } ), null );
            }
            finally
            {
                SiAuto.Main.LeaveMethod( this, "OnProxCard" );
            }
        }

        public void OnSmartCard( PrilaRio.dnaFusion.Flex.Companion.SmartCardData cardData )
        {
            SiAuto.Main.EnterMethod( this, "OnSmartCard" );
            try
            {
            }
            finally
            {
                SiAuto.Main.LeaveMethod( this, "OnSmartCard" );
            }
        }

        /// <summary>
        /// The printer's issue code is stored on printingCredential, and the record is saved with
        /// changeBusyState false so that this model's IsBusy is left alone. Without a printing
        /// credential, the code is only logged.
        /// </summary>
        public void OnIssueCode( int issueCode )
        {
            SiAuto.Main.EnterMethod( this, "OnIssueCode" );
            try
            {
                SiAuto.Main.LogInt( "issueCode", issueCode );
                if( printingCredential == null )
                    return;

                Common.ServiceContainer.Resolve<ISynchronizeInvoke>().BeginInvoke( new Action( ( ) =>
                {
                    printingCredential.IssueCode = issueCode;
                    this.Save( false );
                } ), null );
            }
            finally
            {
                SiAuto.Main.LeaveMethod( this, "OnIssueCode" );
            }
        }

        #endregion
    }
}
