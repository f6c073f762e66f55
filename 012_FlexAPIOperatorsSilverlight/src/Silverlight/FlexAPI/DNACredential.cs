/*
 * Holds one access credential record as a bindable object. Each property setter stores a changed
 * value and raises a change notification, which passes through a validation step before it reaches
 * the base class. Validation watches the legacy card number, hot stamp, mode and PIN. It flags
 * missing values and asks the remote Flex service whether a card number or PIN is already in use,
 * caching the last value it asked about. Results go into a per-property error dictionary exposed
 * through INotifyDataErrorInfo and announced by ErrorsChanged. A UniqueKey of -1 marks an unsaved
 * record, and that decides which duplicate lookup runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Common;
using CookComputing.XmlRpc;

namespace PrilaRio.dnaFusion.Flex.V1
{
    [Serializable]
    [System.Reflection.Obfuscation(Exclude = true)]
    [XmlRpcMissingMapping(MappingAction.Ignore)]
    public class DNACredential : BaseDnaStruct, INotifyDataErrorInfo
    {
        /// <summary>
        /// Backing fields for the public properties. Setters compare against these, so assigning an
        /// equal value raises no notification and runs no validation.
        /// </summary>
        private DateTime _Activation;
        private Boolean _ADAMode;
        private Boolean _AlwaysDownload;
        private Int32 _APBLocation;
        private Int32 _ASSACredentialFormat;
        private Int32 _ASSAFacilityCode;
        private Boolean _AutoActivate;
        private Boolean _AutoDeactivate;
        private String _CardNumber;
        private Int32 _CardType;
        private DateTime _Created;
        private Int32 _CredentialFormat;
        private Int32 _DisabledReason;
        private Boolean _DontChangeAPBLocation;
        private Boolean _DontChangeUseCount;
        private DateTime _Expiration;
        private Int32 _HostBasedMacro;
        private Int32 _HotStamp;
        private Int32 _IssueCode;
        private Boolean _IsTimeAttendance;
        private DateTime _LastAccessDate;
        private Int32 _LastAccessEvent;
        private String _LastAccessLocation;
        private String _LegacyCardNumber;
        private String _LegacyFacilityCode;
        private Int32 _Mode;
        private Boolean _OneFreeAPBPass;
        private String _PINCode;
        private Boolean _PINExcept;
        private DateTime _Printed;
        private String _SchindlerMasterGroup;
        private Int32 _TriggerCode1;
        private Int32 _TriggerCode2;
        private Int32 _TriggerCode3;
        private Int32 _TriggerCode4;
        private Int32 _TriggerCode5;
        private Int32 _TriggerCode6;
        private Int32 _TriggerCode7;
        private DateTime _Updated;
        private Int32 _UseLimit;
        private Int32 _UserID;
        private DateTime _VacationDate;
        private Int32 _VacationDuration;
        private Boolean _VIP;

        [System.NonSerialized]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

        [System.NonSerialized]
        public const string FlexVersion = "1.27";

        /// <summary>
        /// These codes tell kinds of error apart on one property, so one kind can be removed while
        /// another stays: 100 is a duplicate card number, 101 a missing value, 102 a duplicate PIN.
        /// </summary>
        const int CREDENTIAL_ALREADY_EXIST_ERRORCODE = 100;
        const int CREDENTIAL_CANNOT_BY_NULL = 101;
        const int CREDENTIAL_PINCODE_ALREADY_EXISTS_ERRORCODE = 102;

        /// <summary>
        /// This stays null until LastPrinted is assigned, and while it is null LastPrinted reads
        /// through to Printed.
        /// </summary>
        private DateTime? _lastPrinted;
        /// <summary>
        /// This pair caches the last card number sent to the service and the answer it gave. The
        /// cache is shared by the LegacyCardNumber and HotStamp checks, so a repeat of the same
        /// text skips the remote call whichever property asked.
        /// </summary>
        private string _lastCardNumberCheckValue;
        private bool _lastCardNumberCheckResult;
        /// <summary>
        /// This pair is the same kind of cache for the PIN duplicate lookup.
        /// </summary>
        private string _lastPinCodeCheckValue;
        private bool _lastPinCodeCheckResult;

        public DNACredential()
        {
            // A key of -1 makes IsNew true, so duplicate checks on a fresh record use the lookup
            // that does not exclude an existing key.
            UniqueKey = -1;
        }

        /// <summary>
        /// Every property written in this one-line form stores the value and calls the overridden
        /// TriggerPropertyChanged only when the value differs from the current field.
        /// </summary>
        public virtual System.DateTime Activation { get { return _Activation; } set { if (_Activation != value) { _Activation = value; TriggerPropertyChanged("Activation"); } } }

        public virtual System.Boolean ADAMode { get { return _ADAMode; } set { if (_ADAMode != value) { _ADAMode = value; TriggerPropertyChanged("ADAMode"); } } }

        public virtual System.Boolean AlwaysDownload { get { return _AlwaysDownload; } set { if (_AlwaysDownload != value) { _AlwaysDownload = value; TriggerPropertyChanged("AlwaysDownload"); } } }

        public virtual System.Int32 APBLocation { get { return _APBLocation; } set { if (_APBLocation != value) { _APBLocation = value; TriggerPropertyChanged("APBLocation"); } } }

        public virtual System.Int32 ASSACredentialFormat { get { return _ASSACredentialFormat; } set { if (_ASSACredentialFormat != value) { _ASSACredentialFormat = value; TriggerPropertyChanged("ASSACredentialFormat"); } } }

        public virtual System.Int32 ASSAFacilityCode { get { return _ASSAFacilityCode; } set { if (_ASSAFacilityCode != value) { _ASSAFacilityCode = value; TriggerPropertyChanged("ASSAFacilityCode"); } } }

        public virtual System.Boolean AutoActivate { get { return _AutoActivate; } set { if (_AutoActivate != value) { _AutoActivate = value; TriggerPropertyChanged("AutoActivate"); } } }

        public virtual System.Boolean AutoDeactivate { get { return _AutoDeactivate; } set { if (_AutoDeactivate != value) { _AutoDeactivate = value; TriggerPropertyChanged("AutoDeactivate"); } } }

        /// <summary>
        /// CardNumber is not one of the names ValidateCardNumber reacts to, so changing it triggers
        /// no required or duplicate check.
        /// </summary>
        public virtual System.String CardNumber { get { return _CardNumber; } set { if (_CardNumber != value) { _CardNumber = value; TriggerPropertyChanged("CardNumber"); } } }

        public virtual System.Int32 CardType { get { return _CardType; } set { if (_CardType != value) { _CardType = value; TriggerPropertyChanged("CardType"); } } }

        public virtual System.DateTime Created { get { return _Created; } set { if (_Created != value) { _Created = value; TriggerPropertyChanged("Created"); } } }

        public virtual System.Int32 CredentialFormat { get { return _CredentialFormat; } set { if (_CredentialFormat != value) { _CredentialFormat = value; TriggerPropertyChanged("CredentialFormat"); } } }

        public virtual System.Int32 DisabledReason { get { return _DisabledReason; } set { if (_DisabledReason != value) { _DisabledReason = value; TriggerPropertyChanged("DisabledReason"); } } }

        public virtual System.Boolean DontChangeAPBLocation { get { return _DontChangeAPBLocation; } set { if (_DontChangeAPBLocation != value) { _DontChangeAPBLocation = value; TriggerPropertyChanged("DontChangeAPBLocation"); } } }

        public virtual System.Boolean DontChangeUseCount { get { return _DontChangeUseCount; } set { if (_DontChangeUseCount != value) { _DontChangeUseCount = value; TriggerPropertyChanged("DontChangeUseCount"); } } }

        public virtual System.DateTime Expiration { get { return _Expiration; } set { if (_Expiration != value) { _Expiration = value; TriggerPropertyChanged("Expiration"); } } }

        public virtual System.Int32 HostBasedMacro { get { return _HostBasedMacro; } set { if (_HostBasedMacro != value) { _HostBasedMacro = value; TriggerPropertyChanged("HostBasedMacro"); } } }

        /// <summary>
        /// HotStamp is the required field whenever Mode is non-zero, and 0 counts as missing.
        /// </summary>
        public virtual System.Int32 HotStamp { get { return _HotStamp; } set { if (_HotStamp != value) { _HotStamp = value; TriggerPropertyChanged("HotStamp"); } } }

        public virtual System.Int32 IssueCode { get { return _IssueCode; } set { if (_IssueCode != value) { _IssueCode = value; TriggerPropertyChanged("IssueCode"); } } }

        public virtual System.Boolean IsTimeAttendance { get { return _IsTimeAttendance; } set { if (_IsTimeAttendance != value) { _IsTimeAttendance = value; TriggerPropertyChanged("IsTimeAttendance"); } } }

        public virtual System.DateTime LastAccessDate { get { return _LastAccessDate; } set { if (_LastAccessDate != value) { _LastAccessDate = value; TriggerPropertyChanged("LastAccessDate"); } } }

        public virtual System.Int32 LastAccessEvent { get { return _LastAccessEvent; } set { if (_LastAccessEvent != value) { _LastAccessEvent = value; TriggerPropertyChanged("LastAccessEvent"); } } }

        public virtual System.String LastAccessLocation { get { return _LastAccessLocation; } set { if (_LastAccessLocation != value) { _LastAccessLocation = value; TriggerPropertyChanged("LastAccessLocation"); } } }

        /// <summary>
        /// LegacyCardNumber is the required field when Mode is 0. An empty value or the text "0"
        /// counts as missing.
        /// </summary>
        public virtual System.String LegacyCardNumber { get { return _LegacyCardNumber; } set { if (_LegacyCardNumber != value) { _LegacyCardNumber = value; TriggerPropertyChanged("LegacyCardNumber"); } } }

        [CookComputing.XmlRpc.NonSerialized]
        [Newtonsoft.Json.JsonIgnore]
        public bool IsNew
        {
            // This is true only while UniqueKey still holds the -1 set by the constructor.
            get { return UniqueKey == -1; }
        }

        [CookComputing.XmlRpc.NonSerialized]
        [Newtonsoft.Json.JsonIgnore]
        public bool WasNew { get; set; }

        [CookComputing.XmlRpc.NonSerialized]
        [Newtonsoft.Json.JsonIgnore]
        public virtual Int32 LegacyCardNumberAsInt
        {
            get
            {
                int theValue;
                // Text that cannot be parsed reads as 0: null, empty, non-numeric or outside the
                // Int32 range. For example "00123" reads as 123 and "12A" reads as 0.
                if (int.TryParse(_LegacyCardNumber, out theValue))
                {
                    return theValue;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                // The comparison uses the string form, so setting 123 when the field holds "00123"
                // still counts as a change and rewrites it as "123".
                if (_LegacyCardNumber != value.ToString())
                {
                    // Assigning through the LegacyCardNumber property rather than the field makes
                    // its own notification and card validation run before the AsInt name is
                    // raised. Writing 0 stores "0", which counts as missing when Mode is 0.
                    LegacyCardNumber = value.ToString();
                    TriggerPropertyChanged("LegacyCardNumberAsInt");
                }
            }
        }

        public virtual System.String LegacyFacilityCode { get { return _LegacyFacilityCode; } set { if (_LegacyFacilityCode != value) { _LegacyFacilityCode = value; TriggerPropertyChanged("LegacyFacilityCode"); } } }

        [CookComputing.XmlRpc.NonSerialized]
        [Newtonsoft.Json.JsonIgnore]
        public virtual Int32 LegacyFacilityCodeAsInt
        {
            get
            {
                int theValue;
                if (int.TryParse(_LegacyFacilityCode, out theValue))
                {
                    return theValue;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                // The string form is compared just as for LegacyCardNumberAsInt; facility code
                // changes run no validation.
                if (_LegacyFacilityCode != value.ToString())
                {
                    LegacyFacilityCode = value.ToString();
                    TriggerPropertyChanged("LegacyFacilityCodeAsInt");
                }
            }
        }

        /// <summary>
        /// Mode decides which value is required and checked for duplicates. At 0 that is
        /// LegacyCardNumber, and otherwise it is HotStamp.
        /// </summary>
        public virtual System.Int32 Mode { get { return _Mode; } set { if (_Mode != value) { _Mode = value; TriggerPropertyChanged("Mode"); } } }

        public virtual System.Boolean OneFreeAPBPass { get { return _OneFreeAPBPass; } set { if (_OneFreeAPBPass != value) { _OneFreeAPBPass = value; TriggerPropertyChanged("OneFreeAPBPass"); } } }

        /// <summary>
        /// A change here starts the remote PIN duplicate lookup, whatever the Mode.
        /// </summary>
        public virtual System.String PINCode { get { return _PINCode; } set { if (_PINCode != value) { _PINCode = value; TriggerPropertyChanged("PINCode"); } } }

        public virtual System.Boolean PINExcept { get { return _PINExcept; } set { if (_PINExcept != value) { _PINExcept = value; TriggerPropertyChanged("PINExcept"); } } }

        public virtual System.DateTime Printed { get { return _Printed; } set { if (_Printed != value) { _Printed = value; TriggerPropertyChanged("Printed"); } } }

        [CookComputing.XmlRpc.NonSerialized]
        [Newtonsoft.Json.JsonIgnore]
        public virtual DateTime LastPrinted
        {
            // Until a value is assigned this mirrors Printed. After that it keeps the assigned
            // value even if Printed changes.
            get { return _lastPrinted ?? _Printed; }
            set
            {
                // The setter has no equality check, so every assignment raises a notification.
                _lastPrinted = value;

                // Passing false for setModified and validate keeps this display-only value from
                // marking the record modified. ValidateCardNumber still runs but ignores this
                // name.
                TriggerPropertyChanged("LastPrinted", false, false);
            }
        }

        public virtual System.String SchindlerMasterGroup { get { return _SchindlerMasterGroup; } set { if (_SchindlerMasterGroup != value) { _SchindlerMasterGroup = value; TriggerPropertyChanged("SchindlerMasterGroup"); } } }

        public virtual System.Int32 TriggerCode1 { get { return _TriggerCode1; } set { if (_TriggerCode1 != value) { _TriggerCode1 = value; TriggerPropertyChanged("TriggerCode1"); } } }

        public virtual System.Int32 TriggerCode2 { get { return _TriggerCode2; } set { if (_TriggerCode2 != value) { _TriggerCode2 = value; TriggerPropertyChanged("TriggerCode2"); } } }

        public virtual System.Int32 TriggerCode3 { get { return _TriggerCode3; } set { if (_TriggerCode3 != value) { _TriggerCode3 = value; TriggerPropertyChanged("TriggerCode3"); } } }

        public virtual System.Int32 TriggerCode4 { get { return _TriggerCode4; } set { if (_TriggerCode4 != value) { _TriggerCode4 = value; TriggerPropertyChanged("TriggerCode4"); } } }

        public virtual System.Int32 TriggerCode5 { get { return _TriggerCode5; } set { if (_TriggerCode5 != value) { _TriggerCode5 = value; TriggerPropertyChanged("TriggerCode5"); } } }

        public virtual System.Int32 TriggerCode6 { get { return _TriggerCode6; } set { if (_TriggerCode6 != value) { _TriggerCode6 = value; TriggerPropertyChanged("TriggerCode6"); } } }

        public virtual System.Int32 TriggerCode7 { get { return _TriggerCode7; } set { if (_TriggerCode7 != value) { _TriggerCode7 = value; TriggerPropertyChanged("TriggerCode7"); } } }

        public virtual System.DateTime Updated { get { return _Updated; } set { if (_Updated != value) { _Updated = value; TriggerPropertyChanged("Updated"); } } }

        public virtual System.Int32 UseLimit { get { return _UseLimit; } set { if (_UseLimit != value) { _UseLimit = value; TriggerPropertyChanged("UseLimit"); } } }

        public virtual System.Int32 UserID { get { return _UserID; } set { if (_UserID != value) { _UserID = value; TriggerPropertyChanged("UserID"); } } }

        public virtual System.DateTime VacationDate { get { return _VacationDate; } set { if (_VacationDate != value) { _VacationDate = value; TriggerPropertyChanged("VacationDate"); } } }

        public virtual System.Int32 VacationDuration { get { return _VacationDuration; } set { if (_VacationDuration != value) { _VacationDuration = value; TriggerPropertyChanged("VacationDuration"); } } }

        public virtual System.Boolean VIP { get { return _VIP; } set { if (_VIP != value) { _VIP = value; TriggerPropertyChanged("VIP"); } } }

        /// <summary>
        /// Card validation runs before the base notification, so errors are added or cleared before
        /// the base class handles the change.
        /// </summary>
        protected override void TriggerPropertyChanged(string propertyName, bool setModified = true, bool validate = true)
        {
            ValidateCardNumber(propertyName);

            base.TriggerPropertyChanged(propertyName, setModified, validate);
        }

        public void ValidateCardNumber(string propertyName)
        {
            // While isUpdating is set, property changes skip validation entirely, so no errors are
            // added or cleared.
            if (isUpdating) return;

            // Only these four property names lead to any validation; every other change returns
            // without touching the error store.
            if (propertyName == "LegacyCardNumber" || propertyName == "HotStamp" || propertyName == "Mode" ||
                propertyName == "PINCode")
            {
                if (propertyName == "PINCode")
                {
                    // The PIN check starts before the Mode logic and is independent of it. It
                    // completes later, because the lookup method is async void and is not awaited.
                    DoesPinCodeAlreadyExists(PINCode, "PINCode", CREDENTIAL_PINCODE_ALREADY_EXISTS_ERRORCODE, "PIN code already exists.");
                }

                if (propertyName == "Mode")
                {
                    // A Mode change clears both kinds of card error from both fields first.
                    // Otherwise a "Required" or duplicate error left from the previous mode would
                    // stay on a field that is no longer checked.
                    RemoveErrorFromPropertyAndNotifyErrorChanges("HotStamp", CREDENTIAL_CANNOT_BY_NULL);
                    RemoveErrorFromPropertyAndNotifyErrorChanges("HotStamp", CREDENTIAL_ALREADY_EXIST_ERRORCODE);
                    RemoveErrorFromPropertyAndNotifyErrorChanges("LegacyCardNumber", CREDENTIAL_CANNOT_BY_NULL);
                    RemoveErrorFromPropertyAndNotifyErrorChanges("LegacyCardNumber", CREDENTIAL_ALREADY_EXIST_ERRORCODE);
                }

                if (Mode == 0)
                {
                    // In this mode a HotStamp change is ignored, and a PINCode change has already
                    // been handled above.
                    if (propertyName == "LegacyCardNumber" || propertyName == "Mode")
                    {
                        if (LegacyCardNumber.IsEmpty() || LegacyCardNumber == "0")
                        {
                            // The missing-value error replaces any earlier one with the same code.
                            // The duplicate error is dropped because a missing number cannot be a
                            // duplicate. For example, Mode 0 with LegacyCardNumber "0" leaves only
                            // "Required" on LegacyCardNumber.
                            AddErrorToPropertyAndNotifyErrorChanges("LegacyCardNumber", new ValidationErrorInfo() { ErrorCode = CREDENTIAL_CANNOT_BY_NULL, ErrorMessage = "Required" });
                            RemoveErrorFromPropertyAndNotifyErrorChanges("LegacyCardNumber", CREDENTIAL_ALREADY_EXIST_ERRORCODE);
                        }
                        else
                        {
                            RemoveErrorFromPropertyAndNotifyErrorChanges("LegacyCardNumber", CREDENTIAL_CANNOT_BY_NULL);

                            // The duplicate lookup starts only after the number is known to be
                            // present. Its error lands on LegacyCardNumber when the lookup
                            // completes.
                            DoesCredentialAlreadyExists(LegacyCardNumber, "LegacyCardNumber", CREDENTIAL_ALREADY_EXIST_ERRORCODE, "Card number already exists.");
                        }
                    }
                }
                else
                {
                    // A LegacyCardNumber change also re-checks HotStamp here, because the
                    // duplicate lookup for this mode depends on it.
                    if (propertyName == "HotStamp" || propertyName == "LegacyCardNumber" || propertyName == "Mode")
                    {
                        if (HotStamp == 0)
                        {
                            // A HotStamp of 0 is reported as "Required", and any duplicate error
                            // on HotStamp is removed.
                            AddErrorToPropertyAndNotifyErrorChanges("HotStamp", new ValidationErrorInfo() { ErrorCode = CREDENTIAL_CANNOT_BY_NULL, ErrorMessage = "Required" });
                            RemoveErrorFromPropertyAndNotifyErrorChanges("HotStamp", CREDENTIAL_ALREADY_EXIST_ERRORCODE);
                        }
                        else
                        {
                            // The duplicate result is reported on HotStamp. The missing-value
                            // error is cleared at once, while the duplicate error arrives only
                            // when the async lookup finishes.
                            DoesCredentialAlreadyExists(LegacyCardNumber, "HotStamp", CREDENTIAL_ALREADY_EXIST_ERRORCODE, "Card number already exists.");
                            RemoveErrorFromPropertyAndNotifyErrorChanges("HotStamp", CREDENTIAL_CANNOT_BY_NULL);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This is async void, so callers cannot await it or see its exceptions. Service failures
        /// are caught inside, and errors are updated only after the lookup returns.
        /// </summary>
        async void DoesCredentialAlreadyExists(string cardNumber, string propertyName, int errorCode, string errorMsg)
        {
            // With an empty card number nothing runs, and any existing duplicate error is left as
            // it is.
            if (!cardNumber.IsEmpty())
            {
                // A repeat of the last value asked about reuses the cached answer with no remote
                // call. The cached answer is still combined with the current setting value.
                if (!_lastCardNumberCheckValue.IsEmpty() && _lastCardNumberCheckValue == cardNumber)
                {
                    // A duplicate is reported only when the service said the number exists and the
                    // "Personnel Allow Duplicate PIN and Card" setting is false. If the setting is
                    // true, any earlier duplicate error is removed.
                    if (_lastCardNumberCheckResult && !ServiceContainer.Resolve<FlexAPI.ACachedData>().SettingBool("Personnel Allow Duplicate PIN and Card"))
                    {
                        AddErrorToPropertyAndNotifyErrorChanges(propertyName, new ValidationErrorInfo() { ErrorCode = errorCode, ErrorMessage = errorMsg });
                    }
                    else
                    {
                        RemoveErrorFromPropertyAndNotifyErrorChanges(propertyName, errorCode);
                    }
                }
                else
                {
                    // The value is recorded before the call is awaited. A failure below resets it
                    // to null, so the next validation asks the service again instead of using a
                    // stale answer.
                    _lastCardNumberCheckValue = cardNumber;

                    var apiKey = ServiceContainer.Resolve<FlexAPI.APIKey>();
                    var api = new FlexV1();
                    api.Url = ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl;

                    bool newActive;

                    // A new record has no key to exclude, so it asks whether the number exists at
                    // all. A saved record asks while ignoring its own UniqueKey, so it is not
                    // flagged as a duplicate of itself.
                    if (IsNew)
                    {
                        var thisCr = this;
                        // If the call throws, the method returns without changing the error store,
                        // and the previous error state remains.
                        try { newActive = await api.DoesCardNumberExist(apiKey, cardNumber); }
                        catch (Exception) { _lastCardNumberCheckValue = null; return; }

                        thisCr._lastCardNumberCheckResult = newActive;
                    }
                    else
                    {
                        var thisCr = this;
                        try { newActive = await api.DoesCardNumberExistButIgnore(apiKey, cardNumber, UniqueKey); }
                        catch (Exception) { _lastCardNumberCheckValue = null; return; }

                        thisCr._lastCardNumberCheckResult = newActive;
                    }

                    // The setting is read after the await, so a value changed while the lookup was
                    // in flight is the one applied.
                    var cd = ServiceContainer.Resolve<FlexAPI.ACachedData>();
                    
                    if (newActive && !cd.SettingBool("Personnel Allow Duplicate PIN and Card"))
                    {
                        AddErrorToPropertyAndNotifyErrorChanges(propertyName, new ValidationErrorInfo() { ErrorCode = errorCode, ErrorMessage = errorMsg });
                    }
                    else
                    {
                        RemoveErrorFromPropertyAndNotifyErrorChanges(propertyName, errorCode);
                    }
                }
            }
        }

        /// <summary>
        /// This follows the same cache, call and report pattern as the card lookup, with the "Allow
        /// Duplicate Pins" setting and error code 102.
        /// </summary>
        async void DoesPinCodeAlreadyExists(string pinCode, string propertyName, int errorCode, string errorMsg)
        {
            // Clearing the PIN removes any duplicate error at once, since an empty PIN is not
            // checked remotely.
            if (pinCode.IsEmpty())
            {
                RemoveErrorFromPropertyAndNotifyErrorChanges(propertyName, errorCode);
            }

            if (!pinCode.IsEmpty())
            {
                // A repeat of the last PIN asked about reuses the cached answer with no remote
                // call.
                if (!_lastPinCodeCheckValue.IsEmpty() && _lastPinCodeCheckValue == pinCode)
                {
                    if (_lastPinCodeCheckResult && !ServiceContainer.Resolve<FlexAPI.ACachedData>().SettingBool("Allow Duplicate Pins"))
                    {
                        AddErrorToPropertyAndNotifyErrorChanges(propertyName, new ValidationErrorInfo() { ErrorCode = errorCode, ErrorMessage = errorMsg });
                    }
                    else
                    {
                        RemoveErrorFromPropertyAndNotifyErrorChanges(propertyName, errorCode);
                    }
                }
                else
                {
                    // The PIN is recorded before the await. It is reset to null on failure so the
                    // lookup is retried next time.
                    _lastPinCodeCheckValue = pinCode;

                    var apiKey = ServiceContainer.Resolve<FlexAPI.APIKey>();
                    var api = new FlexV1();
                    api.Url = ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl;

                    var thisCd = this;
                    bool newActive;
                    // Both new and saved records use the ignore-key lookup here. A new record
                    // passes its UniqueKey of -1.
                    try { newActive = await api.DoesPINCodeExistButIgnore(apiKey, pinCode, UniqueKey); }
                    catch (Exception) { _lastPinCodeCheckValue = null; return; }

                    thisCd._lastPinCodeCheckResult = newActive;

                    var cd = ServiceContainer.Resolve<FlexAPI.ACachedData>();

                    // A duplicate error is added only when the PIN exists elsewhere and the "Allow
                    // Duplicate Pins" setting is false. Otherwise any earlier duplicate error is
                    // removed.
                    if (newActive && !cd.SettingBool("Allow Duplicate Pins"))
                    {
                        AddErrorToPropertyAndNotifyErrorChanges(propertyName, new ValidationErrorInfo() { ErrorCode = errorCode, ErrorMessage = errorMsg });
                    }
                    else
                    {
                        RemoveErrorFromPropertyAndNotifyErrorChanges(propertyName, errorCode);
                    }
                }
            }
        }

        /// <summary>
        /// Raised with the new flag whenever IsModified is assigned.
        /// </summary>
        public event EventHandler<EventArgs<bool>> IsModifiedChanged;

        public override bool IsModified
        {
            get
            {
                return base.IsModified;
            }
            set
            {
                base.IsModified = value;

                // The event fires on every assignment, even when the value is the same as before.
                NotifyIsModifiedChanged(value);
            }
        }

        void NotifyIsModifiedChanged(bool isModified)
        {
            if (IsModifiedChanged != null)
            {
                IsModifiedChanged(this, new EventArgs<bool>(isModified));
            }
        }

        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        /// <summary>
        /// Maps a property name to its current errors. Add keeps at most one error per code per
        /// property, and removal drops a property's entry once its list is empty.
        /// </summary>
        Dictionary<string, List<ValidationErrorInfo>> _errors = new Dictionary<string, List<ValidationErrorInfo>>();

        /// <summary>
        /// ErrorsChanged is raised only when the property has an entry, whether or not an error
        /// with that code was actually removed.
        /// </summary>
        protected void RemoveErrorFromPropertyAndNotifyErrorChanges(string propertyName, int errorCode)
        {
            if (_errors.ContainsKey(propertyName))
            {
                RemoveErrorFromPropertyIfErrorCodeAlreadyExist(propertyName, errorCode);

                NotifyErrorsChanged(propertyName);
            }
        }

        private void RemoveErrorFromPropertyIfErrorCodeAlreadyExist(string propertyName, int errorCode)
        {
            if (_errors.ContainsKey(propertyName))
            {
                // SingleOrDefault relies on the one-error-per-code rule; a second error with the
                // same code would make it throw.
                var error = _errors[propertyName].SingleOrDefault(error1 => error1.ErrorCode == errorCode);

                if (error != null)
                {
                    _errors[propertyName].Remove(error);

                    // Dropping an empty list keeps the dictionary free of entries left by
                    // removals, although GetErrors can still insert empty ones.
                    if (_errors[propertyName].Count == 0)
                    {
                        _errors.Remove(propertyName);
                    }
                }
            }
        }

        protected void AddErrorToPropertyAndNotifyErrorChanges(string propertyName, ValidationErrorInfo errorInfo)
        {
            // Removing any error with the same code first means repeated validation replaces an
            // error instead of stacking copies. For example, two "Required" results for
            // LegacyCardNumber leave one entry.
            RemoveErrorFromPropertyIfErrorCodeAlreadyExist(propertyName, errorInfo.ErrorCode);

            // create the property if it doesn't already exist
            if (!_errors.ContainsKey(propertyName))
            {
                _errors.Add(propertyName, new List<ValidationErrorInfo>());
            }

            // The error is added and then announced, so bound controls read the updated list when
            // they call GetErrors.
            _errors[propertyName].Add(errorInfo);

            NotifyErrorsChanged(propertyName);
        }

        public IEnumerable GetErrors(string propertyName)
        {
            // A null or empty name means the whole object. It returns the collection of
            // per-property lists, not a flattened list of errors.
            if (string.IsNullOrEmpty(propertyName))
            {
                return _errors.Values;
            }

            // An unknown name gets an empty list stored and returned, so later additions reuse
            // that same list object.
            if (!_errors.ContainsKey(propertyName))
            {
                _errors[propertyName] = new List<ValidationErrorInfo>();
            }

            return _errors[propertyName];
        }

        [CookComputing.XmlRpc.NonSerialized]
        [Newtonsoft.Json.JsonIgnore]
        public bool HasErrors
        {
            get
            {
                // Flattening the lists means empty lists left by GetErrors do not count, so this
                // is true only when at least one error is stored.
                return _errors.SelectMany(p => p.Value).Any();
            }
        }

        private void NotifyErrorsChanged(string propertyName)
        {
            // No event is raised when there are no subscribers.
            if (ErrorsChanged != null)
            {
                ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
            }
        }
    }
}
