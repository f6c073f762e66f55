/*
 * Holds one keycard row for the Telerik OpenAccess runtime. It keeps 54 private backing fields, a
 * public virtual property for each, and a pair of static accessors per field. Until a StateManager
 * is attached and a nonzero flags value is copied in, the accessors read and write the backing
 * fields directly. After that, reads of slots the state manager reports as unloaded, and all
 * writes, go through the state manager. The runtime pulls values out with ProvideField and pushes
 * them in with ReplaceField, keyed by slot numbers 0 to 53. The static constructor registers the
 * field list, an int identity type and a factory.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Query;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using PrilaRio.dnaFusion.Flex.V1.Reporting;

namespace PrilaRio.dnaFusion.Flex.V1.Reporting
{
      /// <summary>
      /// The default implementation of the dboKeycard entity.
      /// </summary>
    
    public class dboKeycard: Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Slot 27 and the object's single int key. Its getter never consults the state manager.
        /// CopyKeyFieldsFromObjectId writes it straight from an IntIdentity, and
        /// NewObjectIdInstance wraps it in a new IntIdentity.
        /// </summary>
        private int _keycardID;

        
        /// <summary>
        /// Slot 43, a non-nullable int. It is handled with GetField&lt;Int32&gt;,
        /// SetField&lt;Int32&gt; and ReplacingField&lt;Int32&gt;, so a new object reads 0 here
        /// rather than null.
        /// </summary>
        private int _tenantID;

        
        /// <summary>
        /// Slot 26 and the only Int64 field. Its accessors and its ReplaceField and ProvideField
        /// cases use the Nullable Int64 variants of the state-manager calls. Changing its type
        /// means changing all four of those places together.
        /// </summary>
        private Nullable<Int64> _keyNumber;

        
        /// <summary>
        /// Slot 39, a nullable int. It is read through GetNullableField&lt;Int32&gt; and written
        /// through SetNullableField&lt;Int32&gt; whenever a state manager is in charge.
        /// </summary>
        private Nullable<Int32> _site;

        
        /// <summary>
        /// Slot 24, a nullable int that stays null on a new object until it is set or loaded.
        /// </summary>
        private Nullable<Int32> _hotStamp;

        
        /// <summary>
        /// Slot 20, a nullable int. It sits after _fCMode at 19 because the slot numbers follow
        /// ordinal order of the field names, where uppercase C sorts before lowercase a.
        /// </summary>
        private Nullable<Int32> _facilityCode;

        
        /// <summary>
        /// Slot 25, a nullable int, handled by the same Int32 nullable calls as its neighbours at
        /// 24 and 26.
        /// </summary>
        private Nullable<Int32> _issueCode;

        
        /// <summary>
        /// Slot 35, a nullable int. It is separate from the string field _pIN2 at slot 36, which
        /// uses the string variants of every state-manager call.
        /// </summary>
        private Nullable<Int32> _pIN;

        
        /// <summary>
        /// Slot 9, a nullable int. It sorts after _cardNumber at slot 8 because in ordinal order
        /// the uppercase N comes before the lowercase t.
        /// </summary>
        private Nullable<Int32> _cardtype;

        
        /// <summary>
        /// Slot 40, a nullable DateTime. It is handled with the DateTime type argument of the
        /// nullable state-manager calls.
        /// </summary>
        private Nullable<DateTime> _startDate;

        
        /// <summary>
        /// Slot 41, a nullable DateTime next to _startDate at 40.
        /// </summary>
        private Nullable<DateTime> _stopDate;

        
        /// <summary>
        /// Slot 50, a nullable int.
        /// </summary>
        private Nullable<Int32> _userID;

        
        /// <summary>
        /// Slot 1, a nullable int. It comes straight after _aDAMode because both names start with a
        /// lowercase a followed by an uppercase letter.
        /// </summary>
        private Nullable<Int32> _aPBMode;

        
        /// <summary>
        /// Slot 0, the first managed slot. It is a plain bool, so a new object reads false until it
        /// is set.
        /// </summary>
        private Boolean _aDAMode;

        
        /// <summary>
        /// Slot 17, a nullable int. It follows _disabledDescription at 16 in ordinal name order.
        /// </summary>
        private Nullable<Int32> _disabledReason;

        
        /// <summary>
        /// Slot 16, a string. Its accessors use GetStringField and SetStringField instead of the
        /// generic calls, and null is an accepted value throughout.
        /// </summary>
        private String _disabledDescription;

        
        /// <summary>
        /// Slot 49, a nullable int.
        /// </summary>
        private Nullable<Int32> _useCount;

        
        /// <summary>
        /// Slot 52, a nullable DateTime.
        /// </summary>
        private Nullable<DateTime> _vacationDate;

        
        /// <summary>
        /// Slot 47, a nullable DateTime.
        /// </summary>
        private Nullable<DateTime> _upgradeDate;

        
        /// <summary>
        /// Slot 53, the highest slot. Any number above 53 after subtracting the inherited count
        /// falls to the default case of ReplaceField and ProvideField and throws.
        /// </summary>
        private Nullable<Int32> _vacationDuration;

        
        /// <summary>
        /// Slot 48, a nullable int.
        /// </summary>
        private Nullable<Int32> _upgradeDuration;

        
        /// <summary>
        /// Slot 4, a bool. It comes after the three _aXX fields because lowercase c sorts after any
        /// uppercase letter.
        /// </summary>
        private Boolean _active;

        
        /// <summary>
        /// Slot 22, a bool that reads false on a new object.
        /// </summary>
        private Boolean _freePass;

        
        private Boolean _vIP;

        
        /// <summary>
        /// Slot 14, a bool. It comes before _disableUseCount at 15 and _disabledDescription at 16,
        /// since A and U sort before d.
        /// </summary>
        private Boolean _disableAPB;

        
        /// <summary>
        /// Slot 15, a bool.
        /// </summary>
        private Boolean _disableUseCount;

        
        /// <summary>
        /// Slot 37, a bool. It follows _pIN2 at 36 because lowercase i sorts after uppercase I.
        /// </summary>
        private Boolean _pinExempt;

        
        /// <summary>
        /// Slot 6, a nullable int.
        /// </summary>
        private Nullable<Int32> _assetGroup;

        
        /// <summary>
        /// Slot 46, a nullable int.
        /// </summary>
        private Nullable<Int32> _triggerCode;

        
        /// <summary>
        /// Slot 21, a persistent nullable int. It is unrelated to OpenAccessEnhancedFlags, which is
        /// runtime state and does not appear in the registered field list.
        /// </summary>
        private Nullable<Int32> _flags;

        
        /// <summary>
        /// Slot 38, a nullable int.
        /// </summary>
        private Nullable<Int32> _rightsMask;

        
        /// <summary>
        /// Slot 19, a nullable int.
        /// </summary>
        private Nullable<Int32> _fCMode;

        
        /// <summary>
        /// Slot 23, a nullable int.
        /// </summary>
        private Nullable<Int32> _hostMacro;

        
        /// <summary>
        /// Slot 36, a string handled with the string variants of the state-manager calls.
        /// </summary>
        private String _pIN2;

        
        /// <summary>
        /// Slot 44, a nullable int.
        /// </summary>
        private Nullable<Int32> _threatManager;

        
        /// <summary>
        /// Slot 33, a nullable int.
        /// </summary>
        private Nullable<Int32> _lastUsedAddress;

        
        /// <summary>
        /// Slot 34, a nullable DateTime.
        /// </summary>
        private Nullable<DateTime> _lastUsedTime;

        
        /// <summary>
        /// Slot 13, a nullable int.
        /// </summary>
        private Nullable<Int32> _dNAUSN;

        
        /// <summary>
        /// Slot 18, a non-nullable int that defaults to 0.
        /// </summary>
        private Int32 _escortCode;

        
        /// <summary>
        /// Slot 11, a non-nullable int.
        /// </summary>
        private Int32 _dNAReserved1;

        
        /// <summary>
        /// Slot 12, a non-nullable int.
        /// </summary>
        private Int32 _dNAReserved2;

        
        /// <summary>
        /// Slot 7, a nullable int.
        /// </summary>
        private Nullable<Int32> _autoFlags;

        
        /// <summary>
        /// Slot 10, a nullable DateTime.
        /// </summary>
        private Nullable<DateTime> _createDate;

        
        /// <summary>
        /// Slot 31, a nullable DateTime.
        /// </summary>
        private Nullable<DateTime> _lastChangeDate;

        
        /// <summary>
        /// Slot 29, a nullable DateTime.
        /// </summary>
        private Nullable<DateTime> _lastAccessDate;

        
        /// <summary>
        /// Slot 30, a nullable int.
        /// </summary>
        private Nullable<Int32> _lastAccessEvent;

        
        /// <summary>
        /// Slot 28, a nullable int.
        /// </summary>
        private Nullable<Int32> _lastAccessAddr;

        
        /// <summary>
        /// Slot 32, a nullable DateTime.
        /// </summary>
        private Nullable<DateTime> _lastPrintDate;

        
        /// <summary>
        /// Slot 3, a non-nullable int.
        /// </summary>
        private Int32 _aSSAFacCode;

        
        /// <summary>
        /// Slot 2, a non-nullable int.
        /// </summary>
        private Int32 _aSSACredentialFormat;

        
        /// <summary>
        /// Slot 8, a string.
        /// </summary>
        private String _cardNumber;

        
        /// <summary>
        /// Slot 45, a string.
        /// </summary>
        private String _token;

        
        /// <summary>
        /// Slot 5, a non-nullable int.
        /// </summary>
        private Int32 _agencyCode;

        
        /// <summary>
        /// Slot 42, a non-nullable int.
        /// </summary>
        private Int32 _systemCode;



        /// <summary>
        /// The StateManager this object is attached to, or null while the runtime has not taken it
        /// over. Every helper checks it for null before use, and it changes only in
        /// ReplaceStateManager. NonSerialized keeps it out of binary serialization.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager  OpenAccessEnhancedStateManager = null;

        /// <summary>
        /// Starts at 0 and changes only when ReplaceFlags copies a value from the state manager.
        /// Getters consult the state manager only when this is greater than 0, setters whenever it
        /// is not 0. So with a value of 0 both bypass the state manager, even when one is attached.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags = 0;

        /// <summary>
        /// Number of managed fields from base classes, 0 here. That makes every "n +
        /// OpenAccessEnhancedInheritedFieldCount" slot equal to n, for example 5 + 0 = 5 for
        /// _agencyCode. It also lets both switches see the raw number and makes RegisterType pick
        /// IntIdentity with no base type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;
        /// <summary>
        /// Assigned 54 in the static constructor, which matches the classFields length and the
        /// count GetManagedFieldCount returns.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// The getter returns the backing key field as is, with no state-manager lookup. The setter
        /// still hands the value to an attached state manager regardless of the flags.
        /// </summary>
        public virtual int KeycardID
        {
            get { return OpenAccessEnhancedGet_keycardID(this); }
            set { OpenAccessEnhancedSet_keycardID(this, value); }
        }

        /// <summary>
        /// Goes through the slot 43 accessors. Being virtual, an override would have to keep
        /// calling them or changes would not be tracked.
        /// </summary>
        public virtual int TenantID
        {
            get { return OpenAccessEnhancedGet_tenantID(this); }
            set { OpenAccessEnhancedSet_tenantID(this, value); }
        }

        /// <summary>
        /// Nullable Int64 property over slot 26. A null here means no value was set or loaded.
        /// </summary>
        public virtual Nullable<Int64> KeyNumber
        {
            get { return OpenAccessEnhancedGet_keyNumber(this); }
            set { OpenAccessEnhancedSet_keyNumber(this, value); }
        }

        /// <summary>
        /// Delegates to the slot 39 accessors, so a read may be answered by the state manager
        /// instead of the backing field.
        /// </summary>
        public virtual Nullable<Int32> Site
        {
            get { return OpenAccessEnhancedGet_site(this); }
            set { OpenAccessEnhancedSet_site(this, value); }
        }

        /// <summary>
        /// Slot 24 property. Assigning null goes through SetNullableField&lt;Int32&gt; like any
        /// other value.
        /// </summary>
        public virtual Nullable<Int32> HotStamp
        {
            get { return OpenAccessEnhancedGet_hotStamp(this); }
            set { OpenAccessEnhancedSet_hotStamp(this, value); }
        }

        /// <summary>
        /// Slot 20 property. Reads consult the state manager only when the flags are positive and
        /// the slot is reported unloaded.
        /// </summary>
        public virtual Nullable<Int32> FacilityCode
        {
            get { return OpenAccessEnhancedGet_facilityCode(this); }
            set { OpenAccessEnhancedSet_facilityCode(this, value); }
        }

        /// <summary>
        /// Slot 25 property.
        /// </summary>
        public virtual Nullable<Int32> IssueCode
        {
            get { return OpenAccessEnhancedGet_issueCode(this); }
            set { OpenAccessEnhancedSet_issueCode(this, value); }
        }

        /// <summary>
        /// Nullable int property over slot 35. It is a different type from the string PIN2 at slot
        /// 36.
        /// </summary>
        public virtual Nullable<Int32> PIN
        {
            get { return OpenAccessEnhancedGet_pIN(this); }
            set { OpenAccessEnhancedSet_pIN(this, value); }
        }

        /// <summary>
        /// Slot 9 property.
        /// </summary>
        public virtual Nullable<Int32> Cardtype
        {
            get { return OpenAccessEnhancedGet_cardtype(this); }
            set { OpenAccessEnhancedSet_cardtype(this, value); }
        }

        /// <summary>
        /// Nullable DateTime property over slot 40.
        /// </summary>
        public virtual Nullable<DateTime> StartDate
        {
            get { return OpenAccessEnhancedGet_startDate(this); }
            set { OpenAccessEnhancedSet_startDate(this, value); }
        }

        /// <summary>
        /// Nullable DateTime property over slot 41.
        /// </summary>
        public virtual Nullable<DateTime> StopDate
        {
            get { return OpenAccessEnhancedGet_stopDate(this); }
            set { OpenAccessEnhancedSet_stopDate(this, value); }
        }

        /// <summary>
        /// Slot 50 property.
        /// </summary>
        public virtual Nullable<Int32> UserID
        {
            get { return OpenAccessEnhancedGet_userID(this); }
            set { OpenAccessEnhancedSet_userID(this, value); }
        }

        /// <summary>
        /// Slot 1 property.
        /// </summary>
        public virtual Nullable<Int32> APBMode
        {
            get { return OpenAccessEnhancedGet_aPBMode(this); }
            set { OpenAccessEnhancedSet_aPBMode(this, value); }
        }

        /// <summary>
        /// Bool property over slot 0, which reads false on a new object.
        /// </summary>
        public virtual bool ADAMode
        {
            get { return OpenAccessEnhancedGet_aDAMode(this); }
            set { OpenAccessEnhancedSet_aDAMode(this, value); }
        }

        /// <summary>
        /// Slot 17 property.
        /// </summary>
        public virtual Nullable<Int32> DisabledReason
        {
            get { return OpenAccessEnhancedGet_disabledReason(this); }
            set { OpenAccessEnhancedSet_disabledReason(this, value); }
        }

        /// <summary>
        /// String property over slot 16. Null is accepted on both get and set.
        /// </summary>
        public virtual String DisabledDescription
        {
            get { return OpenAccessEnhancedGet_disabledDescription(this); }
            set { OpenAccessEnhancedSet_disabledDescription(this, value); }
        }

        /// <summary>
        /// Slot 49 property.
        /// </summary>
        public virtual Nullable<Int32> UseCount
        {
            get { return OpenAccessEnhancedGet_useCount(this); }
            set { OpenAccessEnhancedSet_useCount(this, value); }
        }

        /// <summary>
        /// Nullable DateTime property over slot 52.
        /// </summary>
        public virtual Nullable<DateTime> VacationDate
        {
            get { return OpenAccessEnhancedGet_vacationDate(this); }
            set { OpenAccessEnhancedSet_vacationDate(this, value); }
        }

        /// <summary>
        /// Nullable DateTime property over slot 47.
        /// </summary>
        public virtual Nullable<DateTime> UpgradeDate
        {
            get { return OpenAccessEnhancedGet_upgradeDate(this); }
            set { OpenAccessEnhancedSet_upgradeDate(this, value); }
        }

        /// <summary>
        /// Property over slot 53, the last slot.
        /// </summary>
        public virtual Nullable<Int32> VacationDuration
        {
            get { return OpenAccessEnhancedGet_vacationDuration(this); }
            set { OpenAccessEnhancedSet_vacationDuration(this, value); }
        }

        /// <summary>
        /// Slot 48 property.
        /// </summary>
        public virtual Nullable<Int32> UpgradeDuration
        {
            get { return OpenAccessEnhancedGet_upgradeDuration(this); }
            set { OpenAccessEnhancedSet_upgradeDuration(this, value); }
        }

        /// <summary>
        /// Bool property over slot 4.
        /// </summary>
        public virtual bool Active
        {
            get { return OpenAccessEnhancedGet_active(this); }
            set { OpenAccessEnhancedSet_active(this, value); }
        }

        /// <summary>
        /// Bool property over slot 22.
        /// </summary>
        public virtual bool FreePass
        {
            get { return OpenAccessEnhancedGet_freePass(this); }
            set { OpenAccessEnhancedSet_freePass(this, value); }
        }

        /// <summary>
        /// Bool property over slot 51.
        /// </summary>
        public virtual bool VIP
        {
            get { return OpenAccessEnhancedGet_vIP(this); }
            set { OpenAccessEnhancedSet_vIP(this, value); }
        }

        /// <summary>
        /// Bool property over slot 14.
        /// </summary>
        public virtual bool DisableAPB
        {
            get { return OpenAccessEnhancedGet_disableAPB(this); }
            set { OpenAccessEnhancedSet_disableAPB(this, value); }
        }

        /// <summary>
        /// Bool property over slot 15.
        /// </summary>
        public virtual bool DisableUseCount
        {
            get { return OpenAccessEnhancedGet_disableUseCount(this); }
            set { OpenAccessEnhancedSet_disableUseCount(this, value); }
        }

        /// <summary>
        /// Bool property over slot 37.
        /// </summary>
        public virtual bool PinExempt
        {
            get { return OpenAccessEnhancedGet_pinExempt(this); }
            set { OpenAccessEnhancedSet_pinExempt(this, value); }
        }

        /// <summary>
        /// Slot 6 property.
        /// </summary>
        public virtual Nullable<Int32> AssetGroup
        {
            get { return OpenAccessEnhancedGet_assetGroup(this); }
            set { OpenAccessEnhancedSet_assetGroup(this, value); }
        }

        /// <summary>
        /// Slot 46 property.
        /// </summary>
        public virtual Nullable<Int32> TriggerCode
        {
            get { return OpenAccessEnhancedGet_triggerCode(this); }
            set { OpenAccessEnhancedSet_triggerCode(this, value); }
        }

        /// <summary>
        /// Property over the persistent slot 21. It does not read or change
        /// OpenAccessEnhancedFlags.
        /// </summary>
        public virtual Nullable<Int32> Flags
        {
            get { return OpenAccessEnhancedGet_flags(this); }
            set { OpenAccessEnhancedSet_flags(this, value); }
        }

        /// <summary>
        /// Slot 38 property.
        /// </summary>
        public virtual Nullable<Int32> RightsMask
        {
            get { return OpenAccessEnhancedGet_rightsMask(this); }
            set { OpenAccessEnhancedSet_rightsMask(this, value); }
        }

        /// <summary>
        /// Slot 19 property.
        /// </summary>
        public virtual Nullable<Int32> FCMode
        {
            get { return OpenAccessEnhancedGet_fCMode(this); }
            set { OpenAccessEnhancedSet_fCMode(this, value); }
        }

        /// <summary>
        /// Slot 23 property.
        /// </summary>
        public virtual Nullable<Int32> HostMacro
        {
            get { return OpenAccessEnhancedGet_hostMacro(this); }
            set { OpenAccessEnhancedSet_hostMacro(this, value); }
        }

        /// <summary>
        /// String property over slot 36.
        /// </summary>
        public virtual String PIN2
        {
            get { return OpenAccessEnhancedGet_pIN2(this); }
            set { OpenAccessEnhancedSet_pIN2(this, value); }
        }

        /// <summary>
        /// Slot 44 property.
        /// </summary>
        public virtual Nullable<Int32> ThreatManager
        {
            get { return OpenAccessEnhancedGet_threatManager(this); }
            set { OpenAccessEnhancedSet_threatManager(this, value); }
        }

        /// <summary>
        /// Slot 33 property.
        /// </summary>
        public virtual Nullable<Int32> LastUsedAddress
        {
            get { return OpenAccessEnhancedGet_lastUsedAddress(this); }
            set { OpenAccessEnhancedSet_lastUsedAddress(this, value); }
        }

        /// <summary>
        /// Nullable DateTime property over slot 34.
        /// </summary>
        public virtual Nullable<DateTime> LastUsedTime
        {
            get { return OpenAccessEnhancedGet_lastUsedTime(this); }
            set { OpenAccessEnhancedSet_lastUsedTime(this, value); }
        }

        /// <summary>
        /// Slot 13 property.
        /// </summary>
        public virtual Nullable<Int32> DNAUSN
        {
            get { return OpenAccessEnhancedGet_dNAUSN(this); }
            set { OpenAccessEnhancedSet_dNAUSN(this, value); }
        }

        /// <summary>
        /// Non-nullable int property over slot 18, reading 0 on a new object.
        /// </summary>
        public virtual int EscortCode
        {
            get { return OpenAccessEnhancedGet_escortCode(this); }
            set { OpenAccessEnhancedSet_escortCode(this, value); }
        }

        /// <summary>
        /// Non-nullable int property over slot 11.
        /// </summary>
        public virtual int DNAReserved1
        {
            get { return OpenAccessEnhancedGet_dNAReserved1(this); }
            set { OpenAccessEnhancedSet_dNAReserved1(this, value); }
        }

        /// <summary>
        /// Non-nullable int property over slot 12.
        /// </summary>
        public virtual int DNAReserved2
        {
            get { return OpenAccessEnhancedGet_dNAReserved2(this); }
            set { OpenAccessEnhancedSet_dNAReserved2(this, value); }
        }

        /// <summary>
        /// Slot 7 property.
        /// </summary>
        public virtual Nullable<Int32> AutoFlags
        {
            get { return OpenAccessEnhancedGet_autoFlags(this); }
            set { OpenAccessEnhancedSet_autoFlags(this, value); }
        }

        /// <summary>
        /// Nullable DateTime property over slot 10.
        /// </summary>
        public virtual Nullable<DateTime> CreateDate
        {
            get { return OpenAccessEnhancedGet_createDate(this); }
            set { OpenAccessEnhancedSet_createDate(this, value); }
        }

        /// <summary>
        /// Nullable DateTime property over slot 31.
        /// </summary>
        public virtual Nullable<DateTime> LastChangeDate
        {
            get { return OpenAccessEnhancedGet_lastChangeDate(this); }
            set { OpenAccessEnhancedSet_lastChangeDate(this, value); }
        }

        /// <summary>
        /// Nullable DateTime property over slot 29.
        /// </summary>
        public virtual Nullable<DateTime> LastAccessDate
        {
            get { return OpenAccessEnhancedGet_lastAccessDate(this); }
            set { OpenAccessEnhancedSet_lastAccessDate(this, value); }
        }

        /// <summary>
        /// Slot 30 property.
        /// </summary>
        public virtual Nullable<Int32> LastAccessEvent
        {
            get { return OpenAccessEnhancedGet_lastAccessEvent(this); }
            set { OpenAccessEnhancedSet_lastAccessEvent(this, value); }
        }

        /// <summary>
        /// Slot 28 property.
        /// </summary>
        public virtual Nullable<Int32> LastAccessAddr
        {
            get { return OpenAccessEnhancedGet_lastAccessAddr(this); }
            set { OpenAccessEnhancedSet_lastAccessAddr(this, value); }
        }

        /// <summary>
        /// Nullable DateTime property over slot 32.
        /// </summary>
        public virtual Nullable<DateTime> LastPrintDate
        {
            get { return OpenAccessEnhancedGet_lastPrintDate(this); }
            set { OpenAccessEnhancedSet_lastPrintDate(this, value); }
        }

        /// <summary>
        /// Non-nullable int property over slot 3.
        /// </summary>
        public virtual int ASSAFacCode
        {
            get { return OpenAccessEnhancedGet_aSSAFacCode(this); }
            set { OpenAccessEnhancedSet_aSSAFacCode(this, value); }
        }

        /// <summary>
        /// Non-nullable int property over slot 2.
        /// </summary>
        public virtual int ASSACredentialFormat
        {
            get { return OpenAccessEnhancedGet_aSSACredentialFormat(this); }
            set { OpenAccessEnhancedSet_aSSACredentialFormat(this, value); }
        }

        /// <summary>
        /// String property over slot 8.
        /// </summary>
        public virtual String CardNumber
        {
            get { return OpenAccessEnhancedGet_cardNumber(this); }
            set { OpenAccessEnhancedSet_cardNumber(this, value); }
        }

        /// <summary>
        /// String property over slot 45.
        /// </summary>
        public virtual String Token
        {
            get { return OpenAccessEnhancedGet_token(this); }
            set { OpenAccessEnhancedSet_token(this, value); }
        }

        /// <summary>
        /// Non-nullable int property over slot 5.
        /// </summary>
        public virtual int AgencyCode
        {
            get { return OpenAccessEnhancedGet_agencyCode(this); }
            set { OpenAccessEnhancedSet_agencyCode(this, value); }
        }

        /// <summary>
        /// Non-nullable int property over slot 42.
        /// </summary>
        public virtual int SystemCode
        {
            get { return OpenAccessEnhancedGet_systemCode(this); }
            set { OpenAccessEnhancedSet_systemCode(this, value); }
        }

        ///<summary>
        /// The no-arg constructor
        ///</summary>
        public dboKeycard ()
        {
        }

        #region From Interface PersistenceCapable

        /// <summary>
        /// Reports persistence as judged by the attached state manager. With no state manager it
        /// answers false, so a freshly constructed object always counts as not persistent.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // With no state manager attached there is nothing to ask, so the object is treated as
            // outside the runtime.
            if (OpenAccessEnhancedStateManager == null) 
            {
                return false;
            }
            else
            {
                return OpenAccessEnhancedStateManager.IsPersistent(this);
            }
        }

        /// <summary>
        /// Same null guard as IsPersistent. A detached object always reports false for
        /// transactional.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            else
            {
                return OpenAccessEnhancedStateManager.IsTransactional(this);
            }
        }

        /// <summary>
        /// Answers false for a detached object even though it was just constructed. "New" here is
        /// the state manager's view only.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            else
            {
                return OpenAccessEnhancedStateManager.IsNew(this);
            }
        }

        /// <summary>
        /// Asks whether one named field is dirty. Without a state manager no field can be dirty, so
        /// the answer is false for any name, including null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            else
            {
                return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
            }
        }

        /// <summary>
        /// False when detached; otherwise the state manager decides whether the object is marked
        /// deleted.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            else
            {
                return OpenAccessEnhancedStateManager.IsDeleted(this);
            }
        }

        /// <summary>
        /// Forwards a dirty mark for the named field. On a detached object the call does nothing
        /// and leaves no trace.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            // Returning early makes the mark a no-op rather than a NullReferenceException on a
            // detached object.
            if (OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns the persistence manager that owns this object, or null while no state manager is
        /// attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            else
            {
                return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
            }
        }

        /// <summary>
        /// Returns the object id from the state manager, or null when detached. NewObjectIdInstance
        /// builds an id from _keycardID without needing a state manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            else
            {
                return OpenAccessEnhancedStateManager.GetObjectId(this);
            }
        }

        /// <summary>
        /// Reads slot 0. The backing field is returned unless three things hold: the flags are
        /// positive, a state manager exists, and it reports the slot as not loaded. Only then does
        /// the state manager supply the value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGet_aDAMode(dboKeycard owner)
        {
            // A flags value of 0 or below skips the state manager, so detached objects read their
            // fields with no extra calls.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                // Copies the reference once, so the null check and the calls below use the same
                // instance.
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot numbers are offset by the inherited count; with 0 inherited this is
                    // slot 0.
                    int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        // The current backing value is passed as the third argument, and the state
                        // manager's result is returned in place of the field.
                        return sd.GetField<bool>(owner, fieldNumber, owner._aDAMode);
                    }
                }
            }
            // Reached when detached, when the flags are not positive, or when the slot is already
            // loaded.
            return owner._aDAMode;
        }

        /// <summary>
        /// Writes slot 0. When the flags are nonzero and a state manager exists, the old and new
        /// values go to SetField&lt;bool&gt; and the backing field is left untouched here.
        /// Otherwise the field is assigned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aDAMode(dboKeycard owner, bool value)
        {            
            // The test here is "not 0" where the getter tests "greater than 0", so a negative
            // flags value still routes writes through the state manager.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Both the current value and the new one are handed over. Apart from the
                    // direct assignment below, the backing field is written only in ReplaceField,
                    // the runtime's way back in.
                    sd.SetField<bool>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._aDAMode, value);
                    // Returning here keeps the direct assignment below from also running while a
                    // state manager handles the write.
                    return;
                }
            }
            // Direct assignment for detached objects or a flags value of 0.
            owner._aDAMode = value;

        }

        /// <summary>
        /// Reads slot 1 with GetNullableField&lt;Int32&gt;. A null result is returned as is, with
        /// no conversion to 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<Int32> OpenAccessEnhancedGet_aPBMode(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 1 + 0 = 1.
                    int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<Int32>(owner, fieldNumber, owner._aPBMode);
                    }
                }
            }
            return owner._aPBMode;
        }

        /// <summary>
        /// Writes slot 1. The nullable variant lets null pass through to the state manager or the
        /// field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aPBMode(dboKeycard owner, Nullable<Int32> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<Int32>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._aPBMode, value);
                    return;
                }
            }
            owner._aPBMode = value;

        }

        /// <summary>
        /// Reads slot 2, a non-nullable int, through GetField&lt;Int32&gt; when the slot is
        /// unloaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_aSSACredentialFormat(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 2 + 0 = 2.
                    int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetField<Int32>(owner, fieldNumber, owner._aSSACredentialFormat);
                    }
                }
            }
            return owner._aSSACredentialFormat;
        }

        /// <summary>
        /// Writes slot 2 via SetField&lt;Int32&gt;, or directly when detached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aSSACredentialFormat(dboKeycard owner, int value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetField<Int32>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._aSSACredentialFormat, value);
                    return;
                }
            }
            owner._aSSACredentialFormat = value;

        }

        /// <summary>
        /// Reads slot 3, a non-nullable int.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_aSSAFacCode(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 3 + 0 = 3.
                    int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetField<Int32>(owner, fieldNumber, owner._aSSAFacCode);
                    }
                }
            }
            return owner._aSSAFacCode;
        }

        /// <summary>
        /// Writes slot 3 with the same nonzero-flags and non-null state manager test as every other
        /// setter except the key's.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aSSAFacCode(dboKeycard owner, int value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetField<Int32>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._aSSAFacCode, value);
                    return;
                }
            }
            owner._aSSAFacCode = value;

        }

        /// <summary>
        /// Reads slot 4, a bool, through GetField&lt;bool&gt; when unloaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGet_active(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 4 + 0 = 4.
                    int fieldNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetField<bool>(owner, fieldNumber, owner._active);
                    }
                }
            }
            return owner._active;
        }

        /// <summary>
        /// Writes slot 4 via SetField&lt;bool&gt;, or directly when detached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_active(dboKeycard owner, bool value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetField<bool>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._active, value);
                    return;
                }
            }
            owner._active = value;

        }

        /// <summary>
        /// Reads slot 5, a non-nullable int.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_agencyCode(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 5 + 0 = 5.
                    int fieldNumber = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetField<Int32>(owner, fieldNumber, owner._agencyCode);
                    }
                }
            }
            return owner._agencyCode;
        }

        /// <summary>
        /// Writes slot 5.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_agencyCode(dboKeycard owner, int value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetField<Int32>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._agencyCode, value);
                    return;
                }
            }
            owner._agencyCode = value;

        }

        /// <summary>
        /// Reads slot 6 with GetNullableField&lt;Int32&gt;.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<Int32> OpenAccessEnhancedGet_assetGroup(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 6 + 0 = 6.
                    int fieldNumber = 6 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<Int32>(owner, fieldNumber, owner._assetGroup);
                    }
                }
            }
            return owner._assetGroup;
        }

        /// <summary>
        /// Writes slot 6 with SetNullableField&lt;Int32&gt;.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_assetGroup(dboKeycard owner, Nullable<Int32> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<Int32>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._assetGroup, value);
                    return;
                }
            }
            owner._assetGroup = value;

        }

        /// <summary>
        /// Reads slot 7 with GetNullableField&lt;Int32&gt;.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<Int32> OpenAccessEnhancedGet_autoFlags(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 7 + 0 = 7.
                    int fieldNumber = 7 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<Int32>(owner, fieldNumber, owner._autoFlags);
                    }
                }
            }
            return owner._autoFlags;
        }

        /// <summary>
        /// Writes slot 7.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_autoFlags(dboKeycard owner, Nullable<Int32> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<Int32>(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._autoFlags, value);
                    return;
                }
            }
            owner._autoFlags = value;

        }

        /// <summary>
        /// Reads slot 8, a string, with GetStringField rather than a generic call. A null string
        /// comes back as null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static String OpenAccessEnhancedGet_cardNumber(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 8 + 0 = 8.
                    int fieldNumber = 8 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetStringField(owner, fieldNumber, owner._cardNumber);
                    }
                }
            }
            return owner._cardNumber;
        }

        /// <summary>
        /// Writes slot 8 through SetStringField when managed; null is passed on like any other
        /// value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cardNumber(dboKeycard owner, String value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetStringField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._cardNumber, value);
                    return;
                }
            }
            owner._cardNumber = value;

        }

        /// <summary>
        /// Reads slot 9.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<Int32> OpenAccessEnhancedGet_cardtype(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 9 + 0 = 9.
                    int fieldNumber = 9 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<Int32>(owner, fieldNumber, owner._cardtype);
                    }
                }
            }
            return owner._cardtype;
        }

        /// <summary>
        /// Writes slot 9.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cardtype(dboKeycard owner, Nullable<Int32> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<Int32>(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._cardtype, value);
                    return;
                }
            }
            owner._cardtype = value;

        }

        /// <summary>
        /// Reads slot 10 with GetNullableField&lt;DateTime&gt;.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<DateTime> OpenAccessEnhancedGet_createDate(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 10 + 0 = 10.
                    int fieldNumber = 10 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<DateTime>(owner, fieldNumber, owner._createDate);
                    }
                }
            }
            return owner._createDate;
        }

        /// <summary>
        /// Writes slot 10 with SetNullableField&lt;DateTime&gt;.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_createDate(dboKeycard owner, Nullable<DateTime> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<DateTime>(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._createDate, value);
                    return;
                }
            }
            owner._createDate = value;

        }

        /// <summary>
        /// Reads slot 11, a non-nullable int.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_dNAReserved1(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 11 + 0 = 11.
                    int fieldNumber = 11 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetField<Int32>(owner, fieldNumber, owner._dNAReserved1);
                    }
                }
            }
            return owner._dNAReserved1;
        }

        /// <summary>
        /// Writes slot 11.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dNAReserved1(dboKeycard owner, int value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetField<Int32>(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._dNAReserved1, value);
                    return;
                }
            }
            owner._dNAReserved1 = value;

        }

        /// <summary>
        /// Reads slot 12, a non-nullable int.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_dNAReserved2(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 12 + 0 = 12.
                    int fieldNumber = 12 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetField<Int32>(owner, fieldNumber, owner._dNAReserved2);
                    }
                }
            }
            return owner._dNAReserved2;
        }

        /// <summary>
        /// Writes slot 12.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dNAReserved2(dboKeycard owner, int value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetField<Int32>(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner._dNAReserved2, value);
                    return;
                }
            }
            owner._dNAReserved2 = value;

        }

        /// <summary>
        /// Reads slot 13.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<Int32> OpenAccessEnhancedGet_dNAUSN(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 13 + 0 = 13.
                    int fieldNumber = 13 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<Int32>(owner, fieldNumber, owner._dNAUSN);
                    }
                }
            }
            return owner._dNAUSN;
        }

        /// <summary>
        /// Writes slot 13.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dNAUSN(dboKeycard owner, Nullable<Int32> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<Int32>(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner._dNAUSN, value);
                    return;
                }
            }
            owner._dNAUSN = value;

        }

        /// <summary>
        /// Reads slot 14, a bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGet_disableAPB(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 14 + 0 = 14.
                    int fieldNumber = 14 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetField<bool>(owner, fieldNumber, owner._disableAPB);
                    }
                }
            }
            return owner._disableAPB;
        }

        /// <summary>
        /// Writes slot 14.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_disableAPB(dboKeycard owner, bool value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetField<bool>(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner._disableAPB, value);
                    return;
                }
            }
            owner._disableAPB = value;

        }

        /// <summary>
        /// Reads slot 15, a bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGet_disableUseCount(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 15 + 0 = 15.
                    int fieldNumber = 15 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetField<bool>(owner, fieldNumber, owner._disableUseCount);
                    }
                }
            }
            return owner._disableUseCount;
        }

        /// <summary>
        /// Writes slot 15.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_disableUseCount(dboKeycard owner, bool value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetField<bool>(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner._disableUseCount, value);
                    return;
                }
            }
            owner._disableUseCount = value;

        }

        /// <summary>
        /// Reads slot 16, a string, through GetStringField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static String OpenAccessEnhancedGet_disabledDescription(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 16 + 0 = 16.
                    int fieldNumber = 16 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetStringField(owner, fieldNumber, owner._disabledDescription);
                    }
                }
            }
            return owner._disabledDescription;
        }

        /// <summary>
        /// Writes slot 16 through SetStringField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_disabledDescription(dboKeycard owner, String value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetStringField(owner, 16 + OpenAccessEnhancedInheritedFieldCount, owner._disabledDescription, value);
                    return;
                }
            }
            owner._disabledDescription = value;

        }

        /// <summary>
        /// Reads slot 17.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<Int32> OpenAccessEnhancedGet_disabledReason(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 17 + 0 = 17.
                    int fieldNumber = 17 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<Int32>(owner, fieldNumber, owner._disabledReason);
                    }
                }
            }
            return owner._disabledReason;
        }

        /// <summary>
        /// Writes slot 17.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_disabledReason(dboKeycard owner, Nullable<Int32> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<Int32>(owner, 17 + OpenAccessEnhancedInheritedFieldCount, owner._disabledReason, value);
                    return;
                }
            }
            owner._disabledReason = value;

        }

        /// <summary>
        /// Reads slot 18, a non-nullable int.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_escortCode(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 18 + 0 = 18.
                    int fieldNumber = 18 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetField<Int32>(owner, fieldNumber, owner._escortCode);
                    }
                }
            }
            return owner._escortCode;
        }

        /// <summary>
        /// Writes slot 18.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_escortCode(dboKeycard owner, int value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetField<Int32>(owner, 18 + OpenAccessEnhancedInheritedFieldCount, owner._escortCode, value);
                    return;
                }
            }
            owner._escortCode = value;

        }

        /// <summary>
        /// Reads slot 19.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<Int32> OpenAccessEnhancedGet_fCMode(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 19 + 0 = 19.
                    int fieldNumber = 19 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<Int32>(owner, fieldNumber, owner._fCMode);
                    }
                }
            }
            return owner._fCMode;
        }

        /// <summary>
        /// Writes slot 19.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fCMode(dboKeycard owner, Nullable<Int32> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<Int32>(owner, 19 + OpenAccessEnhancedInheritedFieldCount, owner._fCMode, value);
                    return;
                }
            }
            owner._fCMode = value;

        }

        /// <summary>
        /// Reads slot 20.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<Int32> OpenAccessEnhancedGet_facilityCode(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 20 + 0 = 20.
                    int fieldNumber = 20 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<Int32>(owner, fieldNumber, owner._facilityCode);
                    }
                }
            }
            return owner._facilityCode;
        }

        /// <summary>
        /// Writes slot 20.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_facilityCode(dboKeycard owner, Nullable<Int32> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<Int32>(owner, 20 + OpenAccessEnhancedInheritedFieldCount, owner._facilityCode, value);
                    return;
                }
            }
            owner._facilityCode = value;

        }

        /// <summary>
        /// Reads the persistent slot 21. Whether it goes to the state manager depends on
        /// OpenAccessEnhancedFlags, not on this value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<Int32> OpenAccessEnhancedGet_flags(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 21 + 0 = 21.
                    int fieldNumber = 21 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<Int32>(owner, fieldNumber, owner._flags);
                    }
                }
            }
            return owner._flags;
        }

        /// <summary>
        /// Writes slot 21. It never touches OpenAccessEnhancedFlags.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_flags(dboKeycard owner, Nullable<Int32> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<Int32>(owner, 21 + OpenAccessEnhancedInheritedFieldCount, owner._flags, value);
                    return;
                }
            }
            owner._flags = value;

        }

        /// <summary>
        /// Reads slot 22, a bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGet_freePass(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 22 + 0 = 22.
                    int fieldNumber = 22 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetField<bool>(owner, fieldNumber, owner._freePass);
                    }
                }
            }
            return owner._freePass;
        }

        /// <summary>
        /// Writes slot 22.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_freePass(dboKeycard owner, bool value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetField<bool>(owner, 22 + OpenAccessEnhancedInheritedFieldCount, owner._freePass, value);
                    return;
                }
            }
            owner._freePass = value;

        }

        /// <summary>
        /// Reads slot 23.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<Int32> OpenAccessEnhancedGet_hostMacro(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 23 + 0 = 23.
                    int fieldNumber = 23 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<Int32>(owner, fieldNumber, owner._hostMacro);
                    }
                }
            }
            return owner._hostMacro;
        }

        /// <summary>
        /// Writes slot 23.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hostMacro(dboKeycard owner, Nullable<Int32> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<Int32>(owner, 23 + OpenAccessEnhancedInheritedFieldCount, owner._hostMacro, value);
                    return;
                }
            }
            owner._hostMacro = value;

        }

        /// <summary>
        /// Reads slot 24.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<Int32> OpenAccessEnhancedGet_hotStamp(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 24 + 0 = 24.
                    int fieldNumber = 24 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<Int32>(owner, fieldNumber, owner._hotStamp);
                    }
                }
            }
            return owner._hotStamp;
        }

        /// <summary>
        /// Writes slot 24.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hotStamp(dboKeycard owner, Nullable<Int32> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<Int32>(owner, 24 + OpenAccessEnhancedInheritedFieldCount, owner._hotStamp, value);
                    return;
                }
            }
            owner._hotStamp = value;

        }

        /// <summary>
        /// Reads slot 25.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<Int32> OpenAccessEnhancedGet_issueCode(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 25 + 0 = 25.
                    int fieldNumber = 25 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<Int32>(owner, fieldNumber, owner._issueCode);
                    }
                }
            }
            return owner._issueCode;
        }

        /// <summary>
        /// Writes slot 25.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_issueCode(dboKeycard owner, Nullable<Int32> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<Int32>(owner, 25 + OpenAccessEnhancedInheritedFieldCount, owner._issueCode, value);
                    return;
                }
            }
            owner._issueCode = value;

        }

        /// <summary>
        /// Reads slot 26, the Int64 field, with GetNullableField&lt;Int64&gt;.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<Int64> OpenAccessEnhancedGet_keyNumber(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 26 + 0 = 26.
                    int fieldNumber = 26 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<Int64>(owner, fieldNumber, owner._keyNumber);
                    }
                }
            }
            return owner._keyNumber;
        }

        /// <summary>
        /// Writes slot 26 with SetNullableField&lt;Int64&gt;.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_keyNumber(dboKeycard owner, Nullable<Int64> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<Int64>(owner, 26 + OpenAccessEnhancedInheritedFieldCount, owner._keyNumber, value);
                    return;
                }
            }
            owner._keyNumber = value;

        }

        /// <summary>
        /// Returns the key field directly with no flags or loaded check. The key is set from the
        /// object id in CopyKeyFieldsFromObjectId, so no lazy load happens here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_keycardID(dboKeycard owner)
        {
            return owner._keycardID; 
        }

        /// <summary>
        /// Writes the key, slot 27. Unlike the other setters there is no flags test: any attached
        /// state manager receives the change, even when the flags are 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_keycardID(dboKeycard owner, int value)
        {            
            Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
            if (sd != null)
            {
                // Slot 27 + 0 = 27, handed over with the old and new key values.
                sd.SetField<Int32>(owner, 27 + OpenAccessEnhancedInheritedFieldCount, owner._keycardID, value);
                return;
            }
            // Direct assignment only when no state manager is attached.
            owner._keycardID = value;

        }

        /// <summary>
        /// Reads slot 28.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<Int32> OpenAccessEnhancedGet_lastAccessAddr(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 28 + 0 = 28.
                    int fieldNumber = 28 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<Int32>(owner, fieldNumber, owner._lastAccessAddr);
                    }
                }
            }
            return owner._lastAccessAddr;
        }

        /// <summary>
        /// Writes slot 28.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lastAccessAddr(dboKeycard owner, Nullable<Int32> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<Int32>(owner, 28 + OpenAccessEnhancedInheritedFieldCount, owner._lastAccessAddr, value);
                    return;
                }
            }
            owner._lastAccessAddr = value;

        }

        /// <summary>
        /// Reads slot 29 as a nullable DateTime.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<DateTime> OpenAccessEnhancedGet_lastAccessDate(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 29 + 0 = 29.
                    int fieldNumber = 29 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<DateTime>(owner, fieldNumber, owner._lastAccessDate);
                    }
                }
            }
            return owner._lastAccessDate;
        }

        /// <summary>
        /// Writes slot 29.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lastAccessDate(dboKeycard owner, Nullable<DateTime> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<DateTime>(owner, 29 + OpenAccessEnhancedInheritedFieldCount, owner._lastAccessDate, value);
                    return;
                }
            }
            owner._lastAccessDate = value;

        }

        /// <summary>
        /// Reads slot 30.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<Int32> OpenAccessEnhancedGet_lastAccessEvent(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 30 + 0 = 30.
                    int fieldNumber = 30 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<Int32>(owner, fieldNumber, owner._lastAccessEvent);
                    }
                }
            }
            return owner._lastAccessEvent;
        }

        /// <summary>
        /// Writes slot 30.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lastAccessEvent(dboKeycard owner, Nullable<Int32> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<Int32>(owner, 30 + OpenAccessEnhancedInheritedFieldCount, owner._lastAccessEvent, value);
                    return;
                }
            }
            owner._lastAccessEvent = value;

        }

        /// <summary>
        /// Reads slot 31 as a nullable DateTime.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<DateTime> OpenAccessEnhancedGet_lastChangeDate(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 31 + 0 = 31.
                    int fieldNumber = 31 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<DateTime>(owner, fieldNumber, owner._lastChangeDate);
                    }
                }
            }
            return owner._lastChangeDate;
        }

        /// <summary>
        /// Writes slot 31.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lastChangeDate(dboKeycard owner, Nullable<DateTime> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<DateTime>(owner, 31 + OpenAccessEnhancedInheritedFieldCount, owner._lastChangeDate, value);
                    return;
                }
            }
            owner._lastChangeDate = value;

        }

        /// <summary>
        /// Reads slot 32 as a nullable DateTime.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<DateTime> OpenAccessEnhancedGet_lastPrintDate(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 32 + 0 = 32.
                    int fieldNumber = 32 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<DateTime>(owner, fieldNumber, owner._lastPrintDate);
                    }
                }
            }
            return owner._lastPrintDate;
        }

        /// <summary>
        /// Writes slot 32.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lastPrintDate(dboKeycard owner, Nullable<DateTime> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<DateTime>(owner, 32 + OpenAccessEnhancedInheritedFieldCount, owner._lastPrintDate, value);
                    return;
                }
            }
            owner._lastPrintDate = value;

        }

        /// <summary>
        /// Reads slot 33.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<Int32> OpenAccessEnhancedGet_lastUsedAddress(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 33 + 0 = 33.
                    int fieldNumber = 33 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<Int32>(owner, fieldNumber, owner._lastUsedAddress);
                    }
                }
            }
            return owner._lastUsedAddress;
        }

        /// <summary>
        /// Writes slot 33.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lastUsedAddress(dboKeycard owner, Nullable<Int32> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<Int32>(owner, 33 + OpenAccessEnhancedInheritedFieldCount, owner._lastUsedAddress, value);
                    return;
                }
            }
            owner._lastUsedAddress = value;

        }

        /// <summary>
        /// Reads slot 34 as a nullable DateTime.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<DateTime> OpenAccessEnhancedGet_lastUsedTime(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 34 + 0 = 34.
                    int fieldNumber = 34 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<DateTime>(owner, fieldNumber, owner._lastUsedTime);
                    }
                }
            }
            return owner._lastUsedTime;
        }

        /// <summary>
        /// Writes slot 34.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lastUsedTime(dboKeycard owner, Nullable<DateTime> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<DateTime>(owner, 34 + OpenAccessEnhancedInheritedFieldCount, owner._lastUsedTime, value);
                    return;
                }
            }
            owner._lastUsedTime = value;

        }

        /// <summary>
        /// Reads slot 35 as a nullable int.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<Int32> OpenAccessEnhancedGet_pIN(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 35 + 0 = 35.
                    int fieldNumber = 35 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<Int32>(owner, fieldNumber, owner._pIN);
                    }
                }
            }
            return owner._pIN;
        }

        /// <summary>
        /// Writes slot 35.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pIN(dboKeycard owner, Nullable<Int32> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<Int32>(owner, 35 + OpenAccessEnhancedInheritedFieldCount, owner._pIN, value);
                    return;
                }
            }
            owner._pIN = value;

        }

        /// <summary>
        /// Reads slot 36, a string, with GetStringField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static String OpenAccessEnhancedGet_pIN2(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 36 + 0 = 36.
                    int fieldNumber = 36 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetStringField(owner, fieldNumber, owner._pIN2);
                    }
                }
            }
            return owner._pIN2;
        }

        /// <summary>
        /// Writes slot 36 with SetStringField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pIN2(dboKeycard owner, String value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetStringField(owner, 36 + OpenAccessEnhancedInheritedFieldCount, owner._pIN2, value);
                    return;
                }
            }
            owner._pIN2 = value;

        }

        /// <summary>
        /// Reads slot 37, a bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGet_pinExempt(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 37 + 0 = 37.
                    int fieldNumber = 37 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetField<bool>(owner, fieldNumber, owner._pinExempt);
                    }
                }
            }
            return owner._pinExempt;
        }

        /// <summary>
        /// Writes slot 37.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pinExempt(dboKeycard owner, bool value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetField<bool>(owner, 37 + OpenAccessEnhancedInheritedFieldCount, owner._pinExempt, value);
                    return;
                }
            }
            owner._pinExempt = value;

        }

        /// <summary>
        /// Reads slot 38.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<Int32> OpenAccessEnhancedGet_rightsMask(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 38 + 0 = 38.
                    int fieldNumber = 38 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<Int32>(owner, fieldNumber, owner._rightsMask);
                    }
                }
            }
            return owner._rightsMask;
        }

        /// <summary>
        /// Writes slot 38.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rightsMask(dboKeycard owner, Nullable<Int32> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<Int32>(owner, 38 + OpenAccessEnhancedInheritedFieldCount, owner._rightsMask, value);
                    return;
                }
            }
            owner._rightsMask = value;

        }

        /// <summary>
        /// Reads slot 39.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<Int32> OpenAccessEnhancedGet_site(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 39 + 0 = 39.
                    int fieldNumber = 39 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<Int32>(owner, fieldNumber, owner._site);
                    }
                }
            }
            return owner._site;
        }

        /// <summary>
        /// Writes slot 39.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_site(dboKeycard owner, Nullable<Int32> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<Int32>(owner, 39 + OpenAccessEnhancedInheritedFieldCount, owner._site, value);
                    return;
                }
            }
            owner._site = value;

        }

        /// <summary>
        /// Reads slot 40 as a nullable DateTime.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<DateTime> OpenAccessEnhancedGet_startDate(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 40 + 0 = 40.
                    int fieldNumber = 40 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<DateTime>(owner, fieldNumber, owner._startDate);
                    }
                }
            }
            return owner._startDate;
        }

        /// <summary>
        /// Writes slot 40.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_startDate(dboKeycard owner, Nullable<DateTime> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<DateTime>(owner, 40 + OpenAccessEnhancedInheritedFieldCount, owner._startDate, value);
                    return;
                }
            }
            owner._startDate = value;

        }

        /// <summary>
        /// Reads slot 41 as a nullable DateTime.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<DateTime> OpenAccessEnhancedGet_stopDate(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 41 + 0 = 41.
                    int fieldNumber = 41 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<DateTime>(owner, fieldNumber, owner._stopDate);
                    }
                }
            }
            return owner._stopDate;
        }

        /// <summary>
        /// Writes slot 41.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_stopDate(dboKeycard owner, Nullable<DateTime> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<DateTime>(owner, 41 + OpenAccessEnhancedInheritedFieldCount, owner._stopDate, value);
                    return;
                }
            }
            owner._stopDate = value;

        }

        /// <summary>
        /// Reads slot 42, a non-nullable int.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_systemCode(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 42 + 0 = 42.
                    int fieldNumber = 42 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetField<Int32>(owner, fieldNumber, owner._systemCode);
                    }
                }
            }
            return owner._systemCode;
        }

        /// <summary>
        /// Writes slot 42.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_systemCode(dboKeycard owner, int value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetField<Int32>(owner, 42 + OpenAccessEnhancedInheritedFieldCount, owner._systemCode, value);
                    return;
                }
            }
            owner._systemCode = value;

        }

        /// <summary>
        /// Reads slot 43. Unlike the key, it goes through the loaded check, so it can be fetched on
        /// demand.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_tenantID(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 43 + 0 = 43.
                    int fieldNumber = 43 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetField<Int32>(owner, fieldNumber, owner._tenantID);
                    }
                }
            }
            return owner._tenantID;
        }

        /// <summary>
        /// Writes slot 43 under the same flags rule as the other non-key setters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tenantID(dboKeycard owner, int value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetField<Int32>(owner, 43 + OpenAccessEnhancedInheritedFieldCount, owner._tenantID, value);
                    return;
                }
            }
            owner._tenantID = value;

        }

        /// <summary>
        /// Reads slot 44.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<Int32> OpenAccessEnhancedGet_threatManager(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 44 + 0 = 44.
                    int fieldNumber = 44 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<Int32>(owner, fieldNumber, owner._threatManager);
                    }
                }
            }
            return owner._threatManager;
        }

        /// <summary>
        /// Writes slot 44.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_threatManager(dboKeycard owner, Nullable<Int32> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<Int32>(owner, 44 + OpenAccessEnhancedInheritedFieldCount, owner._threatManager, value);
                    return;
                }
            }
            owner._threatManager = value;

        }

        /// <summary>
        /// Reads slot 45, a string, with GetStringField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static String OpenAccessEnhancedGet_token(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 45 + 0 = 45.
                    int fieldNumber = 45 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetStringField(owner, fieldNumber, owner._token);
                    }
                }
            }
            return owner._token;
        }

        /// <summary>
        /// Writes slot 45 with SetStringField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_token(dboKeycard owner, String value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetStringField(owner, 45 + OpenAccessEnhancedInheritedFieldCount, owner._token, value);
                    return;
                }
            }
            owner._token = value;

        }

        /// <summary>
        /// Reads slot 46.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<Int32> OpenAccessEnhancedGet_triggerCode(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 46 + 0 = 46.
                    int fieldNumber = 46 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<Int32>(owner, fieldNumber, owner._triggerCode);
                    }
                }
            }
            return owner._triggerCode;
        }

        /// <summary>
        /// Writes slot 46.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_triggerCode(dboKeycard owner, Nullable<Int32> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<Int32>(owner, 46 + OpenAccessEnhancedInheritedFieldCount, owner._triggerCode, value);
                    return;
                }
            }
            owner._triggerCode = value;

        }

        /// <summary>
        /// Reads slot 47 as a nullable DateTime.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<DateTime> OpenAccessEnhancedGet_upgradeDate(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 47 + 0 = 47.
                    int fieldNumber = 47 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<DateTime>(owner, fieldNumber, owner._upgradeDate);
                    }
                }
            }
            return owner._upgradeDate;
        }

        /// <summary>
        /// Writes slot 47.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_upgradeDate(dboKeycard owner, Nullable<DateTime> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<DateTime>(owner, 47 + OpenAccessEnhancedInheritedFieldCount, owner._upgradeDate, value);
                    return;
                }
            }
            owner._upgradeDate = value;

        }

        /// <summary>
        /// Reads slot 48.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<Int32> OpenAccessEnhancedGet_upgradeDuration(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 48 + 0 = 48.
                    int fieldNumber = 48 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<Int32>(owner, fieldNumber, owner._upgradeDuration);
                    }
                }
            }
            return owner._upgradeDuration;
        }

        /// <summary>
        /// Writes slot 48.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_upgradeDuration(dboKeycard owner, Nullable<Int32> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<Int32>(owner, 48 + OpenAccessEnhancedInheritedFieldCount, owner._upgradeDuration, value);
                    return;
                }
            }
            owner._upgradeDuration = value;

        }

        /// <summary>
        /// Reads slot 49.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<Int32> OpenAccessEnhancedGet_useCount(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 49 + 0 = 49.
                    int fieldNumber = 49 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<Int32>(owner, fieldNumber, owner._useCount);
                    }
                }
            }
            return owner._useCount;
        }

        /// <summary>
        /// Writes slot 49.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_useCount(dboKeycard owner, Nullable<Int32> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<Int32>(owner, 49 + OpenAccessEnhancedInheritedFieldCount, owner._useCount, value);
                    return;
                }
            }
            owner._useCount = value;

        }

        /// <summary>
        /// Reads slot 50.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<Int32> OpenAccessEnhancedGet_userID(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 50 + 0 = 50.
                    int fieldNumber = 50 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<Int32>(owner, fieldNumber, owner._userID);
                    }
                }
            }
            return owner._userID;
        }

        /// <summary>
        /// Writes slot 50.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_userID(dboKeycard owner, Nullable<Int32> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<Int32>(owner, 50 + OpenAccessEnhancedInheritedFieldCount, owner._userID, value);
                    return;
                }
            }
            owner._userID = value;

        }

        /// <summary>
        /// Reads slot 51, a bool.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGet_vIP(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 51 + 0 = 51.
                    int fieldNumber = 51 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetField<bool>(owner, fieldNumber, owner._vIP);
                    }
                }
            }
            return owner._vIP;
        }

        /// <summary>
        /// Writes slot 51.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vIP(dboKeycard owner, bool value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetField<bool>(owner, 51 + OpenAccessEnhancedInheritedFieldCount, owner._vIP, value);
                    return;
                }
            }
            owner._vIP = value;

        }

        /// <summary>
        /// Reads slot 52 as a nullable DateTime.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<DateTime> OpenAccessEnhancedGet_vacationDate(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 52 + 0 = 52.
                    int fieldNumber = 52 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<DateTime>(owner, fieldNumber, owner._vacationDate);
                    }
                }
            }
            return owner._vacationDate;
        }

        /// <summary>
        /// Writes slot 52.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vacationDate(dboKeycard owner, Nullable<DateTime> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<DateTime>(owner, 52 + OpenAccessEnhancedInheritedFieldCount, owner._vacationDate, value);
                    return;
                }
            }
            owner._vacationDate = value;

        }

        /// <summary>
        /// Reads slot 53, the last slot.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<Int32> OpenAccessEnhancedGet_vacationDuration(dboKeycard owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    // Slot 53 + 0 = 53.
                    int fieldNumber = 53 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sd.IsLoaded(owner, fieldNumber))
                    {
                        return sd.GetNullableField<Int32>(owner, fieldNumber, owner._vacationDuration);
                    }
                }
            }
            return owner._vacationDuration;
        }

        /// <summary>
        /// Writes slot 53.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vacationDuration(dboKeycard owner, Nullable<Int32> value)
        {            
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sd = owner.OpenAccessEnhancedStateManager;
                if (sd != null)
                {
                    sd.SetNullableField<Int32>(owner, 53 + OpenAccessEnhancedInheritedFieldCount, owner._vacationDuration, value);
                    return;
                }
            }
            owner._vacationDuration = value;

        }

        /// <summary>
        /// Attaches or swaps the state manager. A first attach stores the argument as is. Once one
        /// is attached, the current manager's ReplacingStateManager decides the new value, so a
        /// swap is arbitrated by the old manager rather than forced.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // The existing manager is asked first, which lets it keep, accept or refuse the
            // incoming one.
            if (OpenAccessEnhancedStateManager != null)
            {
                // Whatever ReplacingStateManager returns becomes the attached manager, including a
                // null if it returns one.
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                // First attach. Passing null here leaves the object detached.
                OpenAccessEnhancedStateManager = stateManager;
            }
        }

        /// <summary>
        /// Writes one slot from the state manager's ReplacingXxx call, picked by slot number. It
        /// assumes a state manager is attached; with none, every valid case throws
        /// NullReferenceException. The case numbers must match the getters, setters, ProvideField
        /// and classFields indices.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Subtracting the inherited count, 0 here, maps the runtime's number to this class's
            // 0-based slot. For example, number 8 lands on the _cardNumber case.
            switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
            case 0:
                // Each case calls the Replacing method matching the field's type: ReplacingField
                // for bool and plain int, ReplacingNullableField for nullable types,
                // ReplacingStringField for strings.
                _aDAMode = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                // Returning after each case keeps control from reaching the default case, which
                // throws.
                return;
            case 1:
                _aPBMode = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
                return;
            case 2:
                _aSSACredentialFormat = OpenAccessEnhancedStateManager.ReplacingField<Int32>(this, fieldNumber);
                return;
            case 3:
                _aSSAFacCode = OpenAccessEnhancedStateManager.ReplacingField<Int32>(this, fieldNumber);
                return;
            case 4:
                _active = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                return;
            case 5:
                _agencyCode = OpenAccessEnhancedStateManager.ReplacingField<Int32>(this, fieldNumber);
                return;
            case 6:
                _assetGroup = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
                return;
            case 7:
                _autoFlags = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
                return;
            case 8:
                // A string slot, so the string-specific replacing call is used.
                _cardNumber = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                return;
            case 9:
                _cardtype = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
                return;
            case 10:
                _createDate = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
                return;
            case 11:
                _dNAReserved1 = OpenAccessEnhancedStateManager.ReplacingField<Int32>(this, fieldNumber);
                return;
            case 12:
                _dNAReserved2 = OpenAccessEnhancedStateManager.ReplacingField<Int32>(this, fieldNumber);
                return;
            case 13:
                _dNAUSN = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
                return;
            case 14:
                _disableAPB = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                return;
            case 15:
                _disableUseCount = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                return;
            case 16:
                _disabledDescription = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                return;
            case 17:
                _disabledReason = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
                return;
            case 18:
                _escortCode = OpenAccessEnhancedStateManager.ReplacingField<Int32>(this, fieldNumber);
                return;
            case 19:
                _fCMode = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
                return;
            case 20:
                _facilityCode = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
                return;
            case 21:
                _flags = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
                return;
            case 22:
                _freePass = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                return;
            case 23:
                _hostMacro = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
                return;
            case 24:
                _hotStamp = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
                return;
            case 25:
                _issueCode = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
                return;
            case 26:
                // The Int64 slot, the only case that passes Int64 as the type argument.
                _keyNumber = OpenAccessEnhancedStateManager.ReplacingNullableField<Int64>(this, fieldNumber);
                return;
            case 27:
                // Slot 27 is the key. This case and CopyKeyFieldsFromObjectId are the only places
                // besides the setter that write _keycardID.
                _keycardID = OpenAccessEnhancedStateManager.ReplacingField<Int32>(this, fieldNumber);
                return;
            case 28:
                _lastAccessAddr = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
                return;
            case 29:
                _lastAccessDate = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
                return;
            case 30:
                _lastAccessEvent = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
                return;
            case 31:
                _lastChangeDate = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
                return;
            case 32:
                _lastPrintDate = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
                return;
            case 33:
                _lastUsedAddress = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
                return;
            case 34:
                _lastUsedTime = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
                return;
            case 35:
                _pIN = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
                return;
            case 36:
                _pIN2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                return;
            case 37:
                _pinExempt = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                return;
            case 38:
                _rightsMask = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
                return;
            case 39:
                _site = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
                return;
            case 40:
                _startDate = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
                return;
            case 41:
                _stopDate = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
                return;
            case 42:
                _systemCode = OpenAccessEnhancedStateManager.ReplacingField<Int32>(this, fieldNumber);
                return;
            case 43:
                _tenantID = OpenAccessEnhancedStateManager.ReplacingField<Int32>(this, fieldNumber);
                return;
            case 44:
                _threatManager = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
                return;
            case 45:
                _token = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                return;
            case 46:
                _triggerCode = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
                return;
            case 47:
                _upgradeDate = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
                return;
            case 48:
                _upgradeDuration = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
                return;
            case 49:
                _useCount = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
                return;
            case 50:
                _userID = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
                return;
            case 51:
                _vIP = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                return;
            case 52:
                _vacationDate = OpenAccessEnhancedStateManager.ReplacingNullableField<DateTime>(this, fieldNumber);
                return;
            case 53:
                // Last valid slot; the switch covers every number from 0 to 53.
                _vacationDuration = OpenAccessEnhancedStateManager.ReplacingNullableField<Int32>(this, fieldNumber);
                return;
            default:
                // Any slot below 0 or above 53 after the subtraction throws MemberAccessException,
                // so an unknown slot is never silently ignored.
                throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)"); // just an assert
            }
        }
        
        /// <summary>
        /// Hands one slot's current backing value to the state manager, the reverse of
        /// ReplaceField. It reads the raw field, not the property, so no lazy-load check runs. It
        /// also needs an attached state manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Same slot mapping as ReplaceField, so the two switches must list the same field at
            // each number.
            switch(fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
            case 0:
                // Each case calls the ProvidedXxx method matching the field's type and passes the
                // value currently in the field.
                OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, _aDAMode);
                return;
            case 1:
                OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _aPBMode);
                return;
            case 2:
                OpenAccessEnhancedStateManager.ProvidedField<Int32>(this, fieldNumber, _aSSACredentialFormat);
                return;
            case 3:
                OpenAccessEnhancedStateManager.ProvidedField<Int32>(this, fieldNumber, _aSSAFacCode);
                return;
            case 4:
                OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, _active);
                return;
            case 5:
                OpenAccessEnhancedStateManager.ProvidedField<Int32>(this, fieldNumber, _agencyCode);
                return;
            case 6:
                OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _assetGroup);
                return;
            case 7:
                OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _autoFlags);
                return;
            case 8:
                // A string slot, passed with ProvidedStringField.
                OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _cardNumber);
                return;
            case 9:
                OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _cardtype);
                return;
            case 10:
                OpenAccessEnhancedStateManager.ProvidedNullableField<DateTime>(this, fieldNumber, _createDate);
                return;
            case 11:
                OpenAccessEnhancedStateManager.ProvidedField<Int32>(this, fieldNumber, _dNAReserved1);
                return;
            case 12:
                OpenAccessEnhancedStateManager.ProvidedField<Int32>(this, fieldNumber, _dNAReserved2);
                return;
            case 13:
                OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _dNAUSN);
                return;
            case 14:
                OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, _disableAPB);
                return;
            case 15:
                OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, _disableUseCount);
                return;
            case 16:
                OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _disabledDescription);
                return;
            case 17:
                OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _disabledReason);
                return;
            case 18:
                OpenAccessEnhancedStateManager.ProvidedField<Int32>(this, fieldNumber, _escortCode);
                return;
            case 19:
                OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _fCMode);
                return;
            case 20:
                OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _facilityCode);
                return;
            case 21:
                OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _flags);
                return;
            case 22:
                OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, _freePass);
                return;
            case 23:
                OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _hostMacro);
                return;
            case 24:
                OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _hotStamp);
                return;
            case 25:
                OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _issueCode);
                return;
            case 26:
                // The Int64 slot, passed with ProvidedNullableField<Int64>.
                OpenAccessEnhancedStateManager.ProvidedNullableField<Int64>(this, fieldNumber, _keyNumber);
                return;
            case 27:
                // The key value goes out from the field directly, the same value
                // NewObjectIdInstance wraps.
                OpenAccessEnhancedStateManager.ProvidedField<Int32>(this, fieldNumber, _keycardID); 
                return;
            case 28:
                OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _lastAccessAddr);
                return;
            case 29:
                OpenAccessEnhancedStateManager.ProvidedNullableField<DateTime>(this, fieldNumber, _lastAccessDate);
                return;
            case 30:
                OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _lastAccessEvent);
                return;
            case 31:
                OpenAccessEnhancedStateManager.ProvidedNullableField<DateTime>(this, fieldNumber, _lastChangeDate);
                return;
            case 32:
                OpenAccessEnhancedStateManager.ProvidedNullableField<DateTime>(this, fieldNumber, _lastPrintDate);
                return;
            case 33:
                OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _lastUsedAddress);
                return;
            case 34:
                OpenAccessEnhancedStateManager.ProvidedNullableField<DateTime>(this, fieldNumber, _lastUsedTime);
                return;
            case 35:
                OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _pIN);
                return;
            case 36:
                OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _pIN2);
                return;
            case 37:
                OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, _pinExempt);
                return;
            case 38:
                OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _rightsMask);
                return;
            case 39:
                OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _site);
                return;
            case 40:
                OpenAccessEnhancedStateManager.ProvidedNullableField<DateTime>(this, fieldNumber, _startDate);
                return;
            case 41:
                OpenAccessEnhancedStateManager.ProvidedNullableField<DateTime>(this, fieldNumber, _stopDate);
                return;
            case 42:
                OpenAccessEnhancedStateManager.ProvidedField<Int32>(this, fieldNumber, _systemCode);
                return;
            case 43:
                OpenAccessEnhancedStateManager.ProvidedField<Int32>(this, fieldNumber, _tenantID);
                return;
            case 44:
                OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _threatManager);
                return;
            case 45:
                OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _token);
                return;
            case 46:
                OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _triggerCode);
                return;
            case 47:
                OpenAccessEnhancedStateManager.ProvidedNullableField<DateTime>(this, fieldNumber, _upgradeDate);
                return;
            case 48:
                OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _upgradeDuration);
                return;
            case 49:
                OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _useCount);
                return;
            case 50:
                OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _userID);
                return;
            case 51:
                OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, _vIP);
                return;
            case 52:
                OpenAccessEnhancedStateManager.ProvidedNullableField<DateTime>(this, fieldNumber, _vacationDate);
                return;
            case 53:
                // Last valid slot, 53.
                OpenAccessEnhancedStateManager.ProvidedNullableField<Int32>(this, fieldNumber, _vacationDuration);
                return;
            default:
                // Throws for any number outside 0 to 53, as ReplaceField does.
                throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)"); // just an assert
            }
        }

        /// <summary>
        /// Lets an attached state manager act on the object before it is serialized. A detached
        /// object has nothing to prepare, so the call returns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            // Passes the object itself; the state manager field is NonSerialized, so it is not
            // written out with the data.
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        /// <summary>
        /// Pulls the flags value from the state manager. This value decides whether the accessors
        /// go through the state manager, so it must run after ReplaceStateManager, as both
        /// NewInstance methods do.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            // With no state manager the flags keep their value, 0 on a new object, so the
            // accessors keep working on the backing fields.
            if (OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            // A positive value enables the lazy-load reads, and any nonzero value routes the
            // setters through the state manager.
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags (this);
        }
    
        /// <summary>
        /// Replaces each listed slot in array order. An empty array does nothing, a null array
        /// throws, and one bad number throws partway through, after the earlier slots were already
        /// replaced.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for(int i = 0; i < fieldNumbers.Length; ++i)
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Provides each listed slot in order, with the same empty, null and bad-number behaviour
        /// as ReplaceFields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for(int i = 0; i < fieldNumbers.Length; ++i)
            {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// The factory passed to RegisterType, so the runtime can create bare instances without
        /// reflection on the constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Returns a detached object with 0 flags. Attaching it is left to the caller.
            return new dboKeycard();
        }

        #endregion

        #region From Interface PersistenceCapable

        /// <summary>
        /// Runs once before first use of the type. It registers the 54 managed fields in slot
        /// order, the identity type and the factory. The array index of each entry is its slot
        /// number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static dboKeycard()
        {
            // Kept equal to the classFields length and to the constant in GetManagedFieldCount.
            // All three must change together if a field is added or removed.
            OpenAccessEnhancedSlotCount = 54;
            // One entry per slot, indexed 0 to 53.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] classFields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[54];
            // Looks up the private instance field by name through reflection. A misspelt name
            // makes GetField return null for that entry. The last argument is the property name
            // for the slot.
            classFields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_aDAMode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ADAMode");
            classFields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_aPBMode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "APBMode");
            classFields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_aSSACredentialFormat", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ASSACredentialFormat");
            classFields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_aSSAFacCode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ASSAFacCode");
            classFields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_active", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Active");
            classFields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_agencyCode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "AgencyCode");
            classFields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_assetGroup", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "AssetGroup");
            classFields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_autoFlags", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "AutoFlags");
            // The entries are in the same ordinal name order as the switch cases; index 8 is
            // _cardNumber, as in ReplaceField and ProvideField.
            classFields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_cardNumber", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CardNumber");
            classFields[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_cardtype", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Cardtype");
            classFields[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_createDate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CreateDate");
            classFields[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_dNAReserved1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "DNAReserved1");
            classFields[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_dNAReserved2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "DNAReserved2");
            classFields[13] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_dNAUSN", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "DNAUSN");
            classFields[14] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_disableAPB", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "DisableAPB");
            classFields[15] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_disableUseCount", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "DisableUseCount");
            classFields[16] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_disabledDescription", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "DisabledDescription");
            classFields[17] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_disabledReason", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "DisabledReason");
            classFields[18] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_escortCode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "EscortCode");
            classFields[19] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_fCMode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FCMode");
            classFields[20] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_facilityCode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FacilityCode");
            classFields[21] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_flags", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Flags");
            classFields[22] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_freePass", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FreePass");
            classFields[23] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_hostMacro", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HostMacro");
            classFields[24] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_hotStamp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "HotStamp");
            classFields[25] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_issueCode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IssueCode");
            // Index 26 is the Int64 field, matching its accessors' slot number.
            classFields[26] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_keyNumber", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "KeyNumber");
            // The key entry passes true, false where every other entry passes false, true. It is
            // the slot whose value CopyKeyFieldsFromObjectId fills from the IntIdentity.
            classFields[27] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_keycardID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "KeycardID");
            classFields[28] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_lastAccessAddr", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "LastAccessAddr");
            classFields[29] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_lastAccessDate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "LastAccessDate");
            classFields[30] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_lastAccessEvent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "LastAccessEvent");
            classFields[31] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_lastChangeDate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "LastChangeDate");
            classFields[32] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_lastPrintDate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "LastPrintDate");
            classFields[33] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_lastUsedAddress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "LastUsedAddress");
            classFields[34] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_lastUsedTime", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "LastUsedTime");
            classFields[35] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_pIN", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PIN");
            classFields[36] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_pIN2", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PIN2");
            classFields[37] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_pinExempt", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "PinExempt");
            classFields[38] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_rightsMask", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "RightsMask");
            classFields[39] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_site", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Site");
            classFields[40] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_startDate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "StartDate");
            classFields[41] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_stopDate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "StopDate");
            classFields[42] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_systemCode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SystemCode");
            classFields[43] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_tenantID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "TenantID");
            classFields[44] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_threatManager", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "ThreatManager");
            classFields[45] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_token", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Token");
            classFields[46] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_triggerCode", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "TriggerCode");
            classFields[47] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_upgradeDate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UpgradeDate");
            classFields[48] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_upgradeDuration", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UpgradeDuration");
            classFields[49] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_useCount", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UseCount");
            classFields[50] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_userID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "UserID");
            classFields[51] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_vIP", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "VIP");
            classFields[52] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_vacationDate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "VacationDate");
            // Index 53 closes the array. An entry left out would stay null at that index.
            classFields[53] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboKeycard).GetField("_vacationDuration", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "VacationDuration");
            // With 0 inherited fields, both conditionals pick the root-class branch. That gives
            // IntIdentity as the id type and null as the base type, along with the field list and
            // the factory delegate.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(dboKeycard), OpenAccessEnhancedInheritedFieldCount == 0 ? typeof(Telerik.OpenAccess.RT.OID.IntIdentity) : null, classFields, OpenAccessEnhancedInheritedFieldCount == 0 ? null : typeof(dboKeycard).BaseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
            // Registers the assembly by passing this type as its only member.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterAssembly(new Type[] { typeof(dboKeycard) });
        }

        /// <summary>
        /// Returns 54 + 0 = 54, the count of slots this class manages including inherited ones.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 54 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Throws MemberAccessException on every call. The identity is a single int key, so values
        /// are built with NewObjectIdInstance rather than copied into a given id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        /// <summary>
        /// Sets the key field from an id. It casts to IntIdentity, so an id of another type throws
        /// InvalidCastException. A null id passes the cast and then throws on getKey.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            Telerik.OpenAccess.RT.OID.IntIdentity key = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
            // Writes the backing field directly, bypassing the setter and therefore any state
            // manager, so loading the key is not recorded as a change.
            _keycardID = key.getKey();
        }

        /// <summary>
        /// Builds a fresh IntIdentity for this type from the current key. For an object whose key
        /// was never set, the id carries 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(dboKeycard),  _keycardID);
        }

        /// <summary>
        /// Builds an IntIdentity from its string form. Parsing, and any failure on a malformed or
        /// null string, happen inside IntIdentity.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(dboKeycard), idString);
        }

        /// <summary>
        /// Creates an instance for a known id. The order matters: attach the state manager, copy
        /// its flags, then set the key from the id. The key goes into the field directly, so that
        /// write is not routed as a change.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            dboKeycard result = new dboKeycard();
            // Attaches first, so that the ReplaceFlags call below has a state manager to read
            // from.
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Without this step the flags would stay 0 and every accessor would bypass the state
            // manager just attached.
            result.OpenAccessEnhancedReplaceFlags();
            // Sets _keycardID from the id after attachment, writing the field directly rather than
            // through the setter.
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id); 
            return result;
        }

        /// <summary>
        /// Same as the overload above but without an id, so _keycardID keeps its default of 0 until
        /// it is set.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            dboKeycard result = new dboKeycard();
            // Attaches the state manager before reading the flags, in the same order as the
            // overload above.
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Copies the flags so the accessors start routing through the state manager.
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        #endregion

    }
}
#pragma warning restore 1591
