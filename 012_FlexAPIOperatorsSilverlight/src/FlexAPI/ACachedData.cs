/*
 * Keeps an operator's reference lists in memory, refreshes them from the remote Flex services, and
 * answers permission and setting lookups. The lists are card and personnel types, disabled
 * reasons, access level groups, cameras, event descriptions and groups, predefined dispatches,
 * direct commands and client settings. Each list property reads through the virtual Load with a
 * key name and an expiration, and writes through the virtual Save; the base versions only return
 * the field and do nothing, so any storage beyond memory belongs to subclasses. StartLoadingData
 * walks the LoadCache entries in order, asks each entry's predicate whether to run, and awaits its
 * loader one at a time. That order matters: permissions load first because later predicates read
 * CanInvoke, and client settings load before the predefined dispatch entry, which reads a setting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Threading.Tasks;
using PrilaRio.dnaFusion.Flex.V1;
using PrilaRio.dnaFusion.Flex.V1.Cameras;
using PrilaRio.dnaFusion.Operators;

namespace FlexAPI
{
    /// <summary>
    /// Every list starts as null, and null is what the LoadCache predicates treat as not yet loaded
    /// when refresh is false.
    /// </summary>
    public abstract class ACachedData
    {
        /// <summary>
        /// Expiration used by most list getters; EventDescriptions and EventGroups pass seven days
        /// instead. Because this is a mutable static, a change applies to every instance on its
        /// next read.
        /// </summary>
        public static TimeSpan DefaultExpiration = TimeSpan.FromHours(1);

        #region Backing Fields

        /// <summary>
        /// Backing stores for the list properties: null means not loaded, while an empty list means
        /// loaded with nothing or a failed fetch.
        /// </summary>
        private List<TypeRecord> _CardTypes;
        private List<TypeRecord> _PersonnelTypes;
        private List<TypeRecord> _DisabledReasons;
        private List<DNAAccessLevelGroup> _AccessLevelGroups;
        private List<DNACamera> _Cameras;
        private List<DNAEventDescription> _EventDescriptions;
        private List<TypeRecord> _EventGroups;
        private List<TypeRecord> _PredefinedDispatches;
        private List<TypeRecord> _DirectCommands;

        private List<NameValue> _Settings;

        #endregion

        #region Properties

        public List<TypeRecord> CardTypes
        {
            // Reads go through Load so a subclass can return stored data when the field is null or
            // stale; the base Load just returns the field.
            get { return Load("CardTypes", _CardTypes, DefaultExpiration); }
            set
            {
                // Only reference equality is checked, so assigning the same instance skips Save,
                // while a new list with equal contents is still saved.
                if (_CardTypes == value)
                    return;

                _CardTypes = value;
                Save(value, "CardTypes");
            }
        }

        public List<TypeRecord> PersonnelTypes
        {
            get { return Load("PersonnelTypes", _PersonnelTypes, DefaultExpiration); }
            set
            {
                if (_PersonnelTypes == value)
                    return;

                _PersonnelTypes = value;
                Save(value, "PersonnelTypes");
            }
        }

        public List<TypeRecord> DisabledReasons
        {
            get { return Load("DisabledReasons", _DisabledReasons, DefaultExpiration); }
            set
            {
                if (_DisabledReasons == value)
                    return;

                _DisabledReasons = value;
                Save(value, "DisabledReasons");
            }
        }

        public List<DNAAccessLevelGroup> AccessLevelGroups
        {
            // The storage key differs from the property name, so persisted data for this list
            // lives under GlobalAccessLevelGroups.
            get { return Load("GlobalAccessLevelGroups", _AccessLevelGroups, DefaultExpiration); }
            set
            {
                if (_AccessLevelGroups == value)
                    return;

                _AccessLevelGroups = value;
                Save(value, "GlobalAccessLevelGroups");
            }
        }

        public List<DNACamera> Cameras
        {
            get { return Load("Cameras", _Cameras, DefaultExpiration); }
            set
            {
                if (_Cameras == value)
                    return;

                _Cameras = value;
                Save(value, "Cameras");
            }
        }

        public List<DNAEventDescription> EventDescriptions
        {
            // Event descriptions and event groups use a seven day expiration rather than
            // DefaultExpiration.
            get { return Load("EventDescriptions", _EventDescriptions, TimeSpan.FromDays(7)); }
            set
            {
                if (_EventDescriptions == value)
                    return;

                _EventDescriptions = value;
                Save(value, "EventDescriptions");
            }
        }

        public List<TypeRecord> EventGroups
        {
            get { return Load("EventGroups", _EventGroups, TimeSpan.FromDays(7)); }
            set
            {
                if (_EventGroups == value)
                    return;

                _EventGroups = value;
                Save(value, "EventGroups");
            }
        }

        public List<TypeRecord> PredefinedDispatches
        {
            get { return Load("PredefinedDispatches", _PredefinedDispatches, DefaultExpiration); }
            set
            {
                if (_PredefinedDispatches == value)
                    return;

                _PredefinedDispatches = value;
                Save(value, "PredefinedDispatches");
            }
        }

        public List<TypeRecord> DirectCommands
        {
            get { return Load("DirectCommands", _DirectCommands, DefaultExpiration); }
            set
            {
                if (_DirectCommands == value)
                    return;

                _DirectCommands = value;
                Save(value, "DirectCommands");
            }
        }

        public List<NameValue> Settings
        {
            get { return Load("Settings", _Settings, DefaultExpiration); }
            set
            {
                if (_Settings == value)
                    return;

                _Settings = value;
                Save(value, "Settings");
            }
        }

        /// <summary>
        /// Method names the operator may call, filled by LoadPermissions; null means unknown, which
        /// CanInvokeAny treats as permitted.
        /// </summary>
        public string[] CanInvoke { get; set; }

        /// <summary>
        /// Must be set before loading: StartLoadingData stops early on null, and
        /// LoadAccessLevelGroups reads its Rights.
        /// </summary>
        public OperatorProfile Profile { get; set; }

        /// <summary>
        /// Ordered loader entries built once in the constructor; the private setter keeps callers
        /// from replacing the list, though entries can still be added or removed.
        /// </summary>
        public List<LoadCacheData> LoadCache { get; private set; }

        #endregion

        public ACachedData()
        {
            LoadCache = new List<LoadCacheData>();
            // The predicates capture this instance and read properties only when evaluated, so
            // building them here works even though every list is still null.
            InitializeLoadList();
        }

        /// <summary>
        /// Reset all of the backing fields to null.
        /// </summary>
        /// <param name="resetPermissions">True to also reset CanInvoke and Profile; false to keep them.</param>
        public virtual void Reset(bool resetPermissions = true)
        {
            // Fields are cleared directly rather than through the setters, so Save is not called
            // and stored copies are left alone.
            _CardTypes = null;
            _PersonnelTypes = null;
            _DisabledReasons = null;
            _AccessLevelGroups = null;
            _Cameras = null;
            _EventDescriptions = null;
            _EventGroups = null;
            _PredefinedDispatches = null;
            _Settings = null;

            _DirectCommands = null;

            // Purge passes false here so the operator's permissions and profile survive a cache
            // wipe.
            if (resetPermissions)
            {
                CanInvoke = null;
                Profile = null;
            }
        }

        /// <summary>
        /// Reset everything that has been saved.
        /// </summary>
        public virtual void Purge(Action<Exception> onException, bool reset = true)
        {
            try
            {
                // The storage directory is named after the operator in the registered APIKey, so
                // only that operator's directory is removed.
                var apiKey = Common.ServiceContainer.Resolve<APIKey>();
                var dir = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication();

                // Purge from isolated storage.
                if (dir.DirectoryExists(apiKey.Operator))
                    dir.DeleteDirectoryRecursive(apiKey.Operator, "*.dat");

                // Clearing the fields after deleting the files makes the next getter read come
                // back empty as well, so the LoadCache predicates see null and reload.
                if (reset) // Also reset the backing fields to null.
                    Reset(resetPermissions: false);
            }
            catch (Exception ex)
            {
                // Any failure, including resolving the APIKey, goes to onException; the reset
                // after it is skipped, and with a null callback the exception is swallowed.
                if (onException != null)
                    onException(ex);
            }
        }

        /// <summary>
        /// Save the specified list to persistent storage as "name".
        /// </summary>
        protected virtual void Save(IList list, string name)
        {
        }

        /// <summary>
        /// Load "name" from persistent storage.
        /// </summary>
        protected virtual List<T> Load<T>(string name, List<T> current)
        {
            // A zero expiration is passed on to the three-argument overload; what zero means is
            // left to an overriding Load.
            return Load(name, current, TimeSpan.FromTicks(0));
        }

        /// <summary>
        /// Load "name" from persistent storage.
        /// </summary>
        /// <param name="expires">Amount of time before the item is considered null.</param>
        protected virtual List<T> Load<T>(string name, List<T> current, TimeSpan expires)
        {
            // The base implementation has no storage and returns the in-memory list unchanged,
            // ignoring name and expires.
            return current;
        }

        /// <summary>
        /// Returns true only when every requested method appears in CanInvoke. Example: with
        /// CanInvoke {"A"}, CanInvokeAny("A") is true and CanInvokeAny("A", "B") is false. Null
        /// methods, an empty array or a null CanInvoke all give true, while an empty CanInvoke with
        /// any method gives false.
        /// </summary>
        public virtual bool CanInvokeAny(params string[] methods)
        {
            // assume they can when no value has been provided
            var canInvoke = true;
            if (methods != null && CanInvoke != null)
                methods.ForEach(method =>
                                    {
                                        // The match is exact and case-sensitive.
                                        if (!CanInvoke.Any(p => p == method)) canInvoke = false;
                                    });
            return canInvoke;
        }

        /// <summary>
        /// Retrieve the permissions used by CanInvoke from the remote service.
        /// </summary>
        private async Task LoadPermissions(APIKey apiKey, string serviceUrl, Action<Exception> onException, Action<string> onUpdate)
        {
            // Every loader calls onUpdate outside its try block, so the callback must not be null.
            onUpdate("Loading your permissions...");
            try
            {
                var flexPerms = new FlexPermissions { Url = serviceUrl };

                // Retrieve the updated list from the service.
                var canInvoke = await flexPerms.CanInvoke(apiKey, null, default(CancellationToken));

                // Save everything to memory.
                CanInvoke = canInvoke ?? new string[0];
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException("LoadPermissions", ex);
                // On failure CanInvoke becomes empty rather than null, so CanInvokeAny returns
                // false for any method and the camera and direct command entries are skipped. This
                // is the only loader that reports its exception to onException.
                CanInvoke = new string[0];
                if (onException != null)
                    onException(ex);
            }
        }

        /// <summary>
        /// Retrieve the access level groups from the remote service.
        /// </summary>
        private async Task LoadAccessLevelGroups(APIKey apiKey, string serviceUrl, Action<Exception> onException, Action<string> onUpdate)
        {
            // Only operators whose Rights enable DEVCONF fetch groups. Otherwise AccessLevelGroups
            // is left untouched and stays null, so a non-refresh load selects this entry again and
            // returns early again.
            var canView = UserRights.DEVCONF.ToControlPermissions(Profile.Rights).IsEnabled;
            if (!canView)
                return;

            onUpdate("Retrieving access levels...");
            var flex = new FlexV1_Hardware { Url = serviceUrl };
            try
            {
                // Retrieve the updated list from the service.
                var groups = await flex.FindAccessLevelGroups(apiKey, null, default(CancellationToken));

                // Save everything to memory.
                AccessLevelGroups = groups == null ? new List<DNAAccessLevelGroup>() : new List<DNAAccessLevelGroup>(groups);
            }
            catch (Exception ex)
            {
                // Failures are logged and leave an empty list, which counts as loaded; onException
                // is not called here or in the other list loaders.
                SiAuto.Main.LogException("LoadAccessLevelGroups", ex);
                AccessLevelGroups = new List<DNAAccessLevelGroup>();
            }
        }

        /// <summary>
        /// Retrieve the personnel types from the remote service.
        /// </summary>
        private async Task LoadPersonnelTypes(APIKey apiKey, string serviceUrl, Action<Exception> onException, Action<string> onUpdate)
        {
            onUpdate("Retrieving personnel types...");
            var flexV1 = new FlexV1 { Url = serviceUrl };
            try
            {
                // Retrieve the updated list from the service.
                var personnelTypes = await flexV1.RetrievePersonnelTypes(apiKey, null, default(CancellationToken));

                // Save everything to memory.
                PersonnelTypes = personnelTypes == null ? new List<TypeRecord>() : new List<TypeRecord>(personnelTypes);
            }
            catch (Exception ex)
            {
                // Assigning through the property, here and in the other loaders, also calls Save
                // with the new list.
                SiAuto.Main.LogException("LoadPersonnelTypes", ex);
                PersonnelTypes = new List<TypeRecord>();
            }
        }

        /// <summary>
        /// Retrieve the card types from the remote service.
        /// </summary>
        private async Task LoadCardTypes(APIKey apiKey, string serviceUrl, Action<Exception> onException, Action<string> onUpdate)
        {
            onUpdate("Retrieving card types...");
            var flexV1 = new FlexV1 { Url = serviceUrl };
            try
            {
                // Retrieve the updated list from the service.
                var cardTypes = await flexV1.RetrieveCardTypes(apiKey, null, default(CancellationToken));

                // Save everything to memory.
                CardTypes = cardTypes == null ? new List<TypeRecord>() : new List<TypeRecord>(cardTypes);
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException("LoadCardTypes", ex);
                CardTypes = new List<TypeRecord>();
            }
        }

        /// <summary>
        /// Retrieve the disabled reasons from the remote service.
        /// </summary>
        private async Task LoadDisabledReasons(APIKey apiKey, string serviceUrl, Action<Exception> onException, Action<string> onUpdate)
        {
            onUpdate("Retrieving disabled reasons...");
            var flexV1 = new FlexV1 { Url = serviceUrl };
            try
            {
                // Retrieve the updated list from the service.
                var disabledReasons = await flexV1.RetrieveDisabledReasons(apiKey, null, default(CancellationToken));

                // Save everything to memory.
                DisabledReasons = disabledReasons == null ? new List<TypeRecord>() : new List<TypeRecord>(disabledReasons);
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException("LoadDisabledReasons", ex);
                DisabledReasons = new List<TypeRecord>();
            }
        }

        /// <summary>
        /// Retrieve the client settings from the remote service.
        /// </summary>
        private async Task LoadClientSettings(APIKey apiKey, string serviceUrl, Action<Exception> onException, Action<string> onUpdate)
        {
            onUpdate("Retrieving client settings...");
            var flexV1 = new FlexV1 { Url = serviceUrl };
            try
            {
                // Retrieve the updated list from the service.
                var settings = await flexV1.ClientSettings(apiKey, null, default(CancellationToken));

                // Save everything to memory.
                Settings = settings == null ? new List<NameValue>() : new List<NameValue>(settings);
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException("LoadClientSettings", ex);
                // An empty settings list makes every setting lookup return null or false, which
                // also turns off the predefined dispatch entry.
                Settings = new List<NameValue>();
            }
        }

        /// <summary>
        /// Retrieve the cameras from the remote service.
        /// </summary>
        private async Task LoadCameras(APIKey apiKey, string serviceUrl, Action<Exception> onException, Action<string> onUpdate)
        {
            onUpdate("Retrieving cameras...");
            var flex = new FlexV1_Camera { Url = serviceUrl };
            try
            {
                // Retrieve the updated list from the service.
                var cameras = await flex.FindCameras(apiKey, null, default(CancellationToken));

                // Save everything to memory.
                Cameras = cameras == null ? new List<DNACamera>() : new List<DNACamera>(cameras);
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException("LoadCameras", ex);
                Cameras = new List<DNACamera>();
            }
        }

        /// <summary>
        /// Retrieve the event descriptions from the remote service.
        /// </summary>
        private async Task LoadEventDescriptions(APIKey apiKey, string serviceUrl, Action<Exception> onException, Action<string> onUpdate)
        {
            onUpdate("Retrieving event descriptions...");
            var flex = new FlexV1_Events { Url = serviceUrl };
            try
            {
                // Retrieve the updated list from the service.
                var eventDescriptions = await flex.RetrieveEventDescriptions(apiKey, null, default(CancellationToken));

                // Save everything to memory.
                EventDescriptions = eventDescriptions == null ? new List<DNAEventDescription>() : new List<DNAEventDescription>(eventDescriptions);
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException("LoadEventDescriptions", ex);
                EventDescriptions = new List<DNAEventDescription>();
            }
        }

        /// <summary>
        /// Retrieve the event groups from the remote service.
        /// </summary>
        private async Task LoadEventGroups(APIKey apiKey, string serviceUrl, Action<Exception> onException, Action<string> onUpdate)
        {
            onUpdate("Retrieving event groups...");
            var flex = new FlexV1_Events { Url = serviceUrl };
            try
            {
                // Retrieve the updated list from the service.
                var eventGroups = await flex.RetrieveEventGroups(apiKey, null, default(CancellationToken));

                // Save everything to memory.
                EventGroups = eventGroups == null ? new List<TypeRecord>() : new List<TypeRecord>(eventGroups);
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException("LoadEventGroups", ex);
                EventGroups = new List<TypeRecord>();
            }
        }

        /// <summary>
        /// Retrieve the predefined dispatches from the remote service.
        /// </summary>
        private async Task LoadPredefinedDispatches(APIKey apiKey, string serviceUrl, Action<Exception> onException, Action<string> onUpdate)
        {
            onUpdate("Retrieving predefined dispatches...");
            var flex = new FlexV1_Events { Url = serviceUrl };
            try
            {
                // Retrieve the updated list from the service.
                var dispatches = await flex.PredefinedDispatches(apiKey, null, default(CancellationToken));

                // Save everything to memory.
                PredefinedDispatches = dispatches == null ? new List<TypeRecord>() : new List<TypeRecord>(dispatches);
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException("LoadPredefinedDispatches", ex);
                PredefinedDispatches = new List<TypeRecord>();
            }
        }

        /// <summary>
        /// Retrieve the direct commands from the remote service.
        /// </summary>
        private async Task LoadDirectCommands(APIKey apiKey, string serviceUrl, Action<Exception> onException, Action<string> onUpdate)
        {
            onUpdate("Retrieving direct commands...");
            var flex = new FlexV1_Hardware { Url = serviceUrl };
            try
            {
                // Direct commands come from the hardware service, and this loader is only reached
                // when CanInvokeAny allows FindDirectCommands.
                var commands = await flex.FindDirectCommands(apiKey, null, default(CancellationToken));

                // A null reply becomes an empty list, so DirectCommands is non-null after any
                // attempt that reaches the service.
                DirectCommands = commands == null ? new List<TypeRecord>() : new List<TypeRecord>(commands);
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException("LoadDirectCommands", ex);
                DirectCommands = new List<TypeRecord>();
            }
        }

        /// <summary>
        /// The order of entries here is the order in which StartLoadingData runs them.
        /// </summary>
        private void InitializeLoadList()
        {
            // Permissions come first because the camera and direct command predicates read
            // CanInvoke, and each predicate is only evaluated when the loop reaches it.
            LoadCache.Add(new LoadCacheData
                              {
                                  CanLoad = refresh => refresh || CanInvoke == null,
                                  Load = LoadPermissions
                              });
            // Settings load second so that SettingBool sees them when the predefined dispatch
            // entry is checked.
            LoadCache.Add(new LoadCacheData
                              {
                                  CanLoad = refresh => refresh || Settings == null,
                                  Load = LoadClientSettings
                              });
            LoadCache.Add(new LoadCacheData
                              {
                                  CanLoad = refresh => refresh || PersonnelTypes == null,
                                  Load = LoadPersonnelTypes
                              });
            LoadCache.Add(new LoadCacheData
                              {
                                  CanLoad = refresh => refresh || CardTypes == null,
                                  Load = LoadCardTypes
                              });
            LoadCache.Add(new LoadCacheData
                              {
                                  CanLoad = refresh => refresh || DisabledReasons == null,
                                  Load = LoadDisabledReasons
                              });
            LoadCache.Add(new LoadCacheData
                              {
                                  CanLoad = refresh => refresh || AccessLevelGroups == null,
                                  Load = LoadAccessLevelGroups
                              });
            // The permission gate wins over refresh: without FindCameras permission nothing is
            // fetched even when refresh is true, and Cameras keeps its current value.
            LoadCache.Add(new LoadCacheData
                              {
                                  CanLoad = refresh => !CanInvokeAny("FlexV1_Camera.FindCameras") ? false : refresh || Cameras == null,
                                  Load = LoadCameras
                              });
            LoadCache.Add(new LoadCacheData
                              {
                                  CanLoad = refresh => refresh || EventGroups == null,
                                  Load = LoadEventGroups
                              });
            LoadCache.Add(new LoadCacheData
                              {
                                  CanLoad = refresh => refresh || EventDescriptions == null,
                                  Load = LoadEventDescriptions
                              });
            // Runs only when the Predefined Dispatches setting is 1 or true, whatever the value of
            // refresh.
            LoadCache.Add(new LoadCacheData
                              {
                                  CanLoad = refresh => SettingBool("Predefined Dispatches") && ( refresh || PredefinedDispatches == null ),
                                  Load = LoadPredefinedDispatches
                              });
            LoadCache.Add(new LoadCacheData
                              {
                                  CanLoad = refresh => !CanInvokeAny("FlexV1_Hardware.FindDirectCommands") ? false : refresh || DirectCommands == null,
                                  Load = LoadDirectCommands
                              });
        }

        public virtual bool HasSetting(string key)
        {
            // Names are matched ignoring case, and a setting that is present with an empty value
            // still counts.
            return Settings != null && Settings.Any(p => p.Name.Equals(key, System.StringComparison.OrdinalIgnoreCase));
        }

        public virtual bool SettingBool(string key)
        {
            var value = SettingString(key);
            // Only 1, or true in any case, counts; for example yes, 0 or a missing key all give
            // false.
            return !string.IsNullOrEmpty(value) && (value == "1" || value.Equals("True",System.StringComparison.OrdinalIgnoreCase));
        }

        public virtual int SettingInt(string key, int defaultValue = 0)
        {
            var value = SettingString(key);
            int result;
            // A missing setting yields null, which TryParse rejects, so defaultValue is returned;
            // for example 42 parses to 42 and abc gives defaultValue.
            if (!int.TryParse(value, out result))
                return defaultValue;

            return result;
        }

        public virtual string SettingString(string key)
        {
            if (Settings == null)
                return null;

            // When names are duplicated, the first match wins.
            var value = Settings.FirstOrDefault(p => p.Name.Equals(key, System.StringComparison.OrdinalIgnoreCase));
            // Empty values are returned as null, so callers see no difference between an empty
            // setting and a missing one.
            if (value != null)
                return !value.Value.IsEmpty() ? value.Value : null;

            return null;
        }

        public virtual string CustomLabel(string key)
        {
            if (Settings == null)
                return null;

            var value = Settings.FirstOrDefault(p => p.Name.Equals(key, System.StringComparison.OrdinalIgnoreCase));
            // Same lookup as SettingString, but a value of 0 is also treated as having no label;
            // for example 0 gives null and Badge gives Badge.
            if (value != null)
                return !value.Value.IsEmpty() && value.Value != "0" ? value.Value : null;

            return null;
        }

        /// <summary>
        /// Full reload that asks each entry CanLoad(true), so only the permission and setting gates
        /// can skip one. Because the method is async void, the caller cannot await it, and
        /// completion is signalled only through onFinished.
        /// </summary>
        public virtual async void StartLoadingData(APIKey apiKey, string serviceUrl, Action<Exception> onException, Action<string> onUpdate, Action onFinished)
        {
            // When Profile is null nothing loads, but onFinished is still called so the caller is
            // not left waiting.
            if (Profile == null)
            {
                // Log off occurred before the data was loaded.
                onFinished();
                return;
            }

            foreach (var data in LoadCache)
            {
                // Skipped entries keep their current list.
                if (!data.CanLoad(true))
                    continue;

                // Loads run one after another, and each finishes before the next predicate is
                // evaluated, so earlier results feed later gates.
                await data.Load(apiKey, serviceUrl, onException, onUpdate);
            }

            onFinished();
        }

        /// <summary>
        /// With refresh false, only lists that read as null are fetched, and the gated entries
        /// follow the same permission and setting rules.
        /// </summary>
        public virtual async void StartLoadingData(APIKey apiKey, string serviceUrl, bool refresh, Action<Exception> onException, Action<string> onUpdate, Action onFinished)
        {
            if (Profile == null)
            {
                // Log off occurred before the data was loaded.
                onFinished();
                return;
            }

            foreach (var data in LoadCache)
            {
                // A subclass Load that returns stored data can make a list non-null here, so that
                // entry is skipped without a service call.
                if (!data.CanLoad(refresh))
                    continue;

                await data.Load(apiKey, serviceUrl, onException, onUpdate);
            }

            onFinished();
        }
    }
}
