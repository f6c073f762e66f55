using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows;

using CookComputing.XmlRpc;

using PrilaRio.dnaFusion.Flex.Common;

// Place this class inside the PrilaRio.dnaFusion.Flex.V1 namespace
namespace PrilaRio.dnaFusion.Flex.V1
{
    // Flex library version: 1.26

    #region DNASecuredArea

    /// <summary>
    /// DNASecuredArea holds configuration of a secured area.
    /// </summary>
    [
        Serializable,
        XmlRpcMissingMapping(MappingAction.Ignore),
        Obfuscation(Exclude = true, ApplyToMembers = true)
    ]
    public class DNASecuredArea : BaseDnaStruct
    {
        /// <summary>
        /// Constants are compiled into every assembly that reads them, so callers built against
        /// this library keep the old text until they are rebuilt. Being static and declared with
        /// new, they hide the base member rather than override it: code holding a base-typed
        /// reference reads the base value. Under MappingAction.Ignore, any member absent from an
        /// incoming XML-RPC struct is left at its CLR default (0, null, false) instead of failing
        /// the call.
        /// </summary>
        [NonSerialized]
            public new const string FlexVersion = "1.26";

        /// <summary>
        /// This text must be edited by hand to match the enclosing namespace; moving the class to
        /// another namespace does not update it.
        /// </summary>
        [NonSerialized]
            public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

        #region Members

        /// <summary>
        /// ID of the secured area.
        /// </summary>
        private int __ID;
        /// <summary>
        /// The actual config record for the secured area. 
        /// </summary>
        private int __SecuredAreaID;
        /// <summary>
        /// The text to be displayed on the keypad when the secured area alarm goes into "in alarm" state. 
        /// </summary>
        private string __InAlarmText;
        /// <summary>
        /// The sound (enum) to play on the real time events when the secured area alarm goes into "in alarm" state. 
        /// </summary>
        private int __InAlarmSound;
        /// <summary>
        /// The text to be displayed on the keypad if the Secured Area fails the arm pending. 
        /// </summary>
        private string __TestFailText;
        /// <summary>
        /// The sound (enum) to play on the real time events when the secured area alarm fails to arm. 
        /// </summary>
        private int __TestFailSound;
        /// <summary>
        /// The text to be displayed on the keypad when the secured area alarm goes into "Armed" state. 
        /// </summary>
        private string __ArmedText;
        /// <summary>
        /// The sound (enum) to play on the real time events when the secured area alarm goes into "Armed" state. 
        /// </summary>
        private int __ArmedSound;
        /// <summary>
        /// The text to be displayed on the keypad when the secured area alarm goes into "Disarmed" state. 
        /// </summary>
        private string __DisarmedText;
        /// <summary>
        /// The sound (enum) to play on the real time events when the secured area alarm goes into "Disarmed" state. 
        /// </summary>
        private int __DisarmedSound;
        /// <summary>
        /// Amount of time to create an alarm after the last badge read after a real exit has occurred.
        /// </summary>
        private int __LastCardReadWindow;
        /// <summary>
        /// Enum: Type of input (Online/Card/CardAndPin).
        /// </summary>
        private int __TriggerCode;
        /// <summary>
        /// Schedule to evaluate for running window, AS is set to running when schedule is true.
        /// </summary>
        private int __ActivateSchedule;
        /// <summary>
        /// Schedule to evaluate to determine when to arm (zero/Invalid is manual arm only).
        /// </summary>
        private int __ArmedTimeSchedule;
        /// <summary>
        /// Schedule to evaluate to determine when to disarm (zero/Invalid is manual disarm only).
        /// </summary>
        private int __DisarmedTimeSchedule;
        /// <summary>
        /// Enum: Control of manual arming at keypad.
        /// </summary>
        private int __ArmedKeypadMode;
        /// <summary>
        /// Enum: Control of manual disarming at keypad.
        /// </summary>
        private int __DisarmedKeypadMode;
        /// <summary>
        /// Enum: Enable Automatic Card Manager activation upon arming.
        /// </summary>
        private int __ArmedACMMode;
        /// <summary>
        /// Enum: Enable Automatic Card Manager activation upon disarming.
        /// </summary>
        private int __DisarmedACMMode;
        /// <summary>
        /// ID of a user command for automatic execution on arm.
        /// </summary>
        private int __UserCommandID;
        /// <summary>
        /// Spare parameter.
        /// </summary>
        private int __Spare1;
        /// <summary>
        /// Spare parameter.
        /// </summary>
        private int __Spare2;
        /// <summary>
        /// Spare parameter.
        /// </summary>
        private int __Spare3;
        /// <summary>
        /// Spare parameter.
        /// </summary>
        private int __Spare4;
        #endregion
        #region Properties

        /// <summary>
        /// ID of the secured area.
        /// </summary>
        public virtual int ID
        {
            // With [Serializable], runtime serialization records the private backing fields by
            // name. Renaming __ID or any other double-underscore field breaks reading of data
            // saved before the rename, even if the property keeps its name.
            get{ return __ID; }
            // Every setter in these types follows the same order: compare, store, then call
            // TriggerPropertyChanged. Assigning the value already held does nothing at all, so
            // repeated refreshes with unchanged data stay silent. Because the field is stored
            // first, anything TriggerPropertyChanged calls reads the new value. The string literal
            // must match the property name exactly; renaming the property without changing the
            // literal reports a name that no longer exists.
            set { if(__ID != value) { __ID = value; TriggerPropertyChanged("ID"); }}
        }

        /// <summary>
        /// The actual config record for the secured area. 
        /// </summary>
        public virtual int SecuredAreaID
        {
            get{ return __SecuredAreaID; }
            // ID and SecuredAreaID are stored independently; setting one never changes or checks
            // the other.
            set { if(__SecuredAreaID != value) { __SecuredAreaID = value; TriggerPropertyChanged("SecuredAreaID"); }}
        }

        /// <summary>
        /// The text to be displayed on the keypad when the secured area alarm goes into "in alarm" state. 
        /// </summary>
        public virtual string InAlarmText
        {
            get{ return __InAlarmText; }
            // String != compares content ordinally, so assigning a different instance with the
            // same characters raises nothing. Null and empty are different values, so null to ""
            // counts as a change and is reported.
            set { if(__InAlarmText != value) { __InAlarmText = value; TriggerPropertyChanged("InAlarmText"); }}
        }

        /// <summary>
        /// The sound (enum) to play on the real time events when the secured area alarm goes into "in alarm" state. 
        /// </summary>
        public virtual int InAlarmSound
        {
            get{ return __InAlarmSound; }
            // Any int is stored; the sound value is not checked against a set of allowed values
            // here.
            set { if(__InAlarmSound != value) { __InAlarmSound = value; TriggerPropertyChanged("InAlarmSound"); }}
        }

        /// <summary>
        /// The text to be displayed on the keypad if the Secured Area fails the arm pending. 
        /// </summary>
        public virtual string TestFailText
        {
            get{ return __TestFailText; }
            set { if(__TestFailText != value) { __TestFailText = value; TriggerPropertyChanged("TestFailText"); }}
        }

        /// <summary>
        /// The sound (enum) to play on the real time events when the secured area alarm fails to arm. 
        /// </summary>
        public virtual int TestFailSound
        {
            get{ return __TestFailSound; }
            set { if(__TestFailSound != value) { __TestFailSound = value; TriggerPropertyChanged("TestFailSound"); }}
        }

        /// <summary>
        /// The text to be displayed on the keypad when the secured area alarm goes into "Armed" state. 
        /// </summary>
        public virtual string ArmedText
        {
            get{ return __ArmedText; }
            set { if(__ArmedText != value) { __ArmedText = value; TriggerPropertyChanged("ArmedText"); }}
        }

        /// <summary>
        /// The sound (enum) to play on the real time events when the secured area alarm goes into "Armed" state. 
        /// </summary>
        public virtual int ArmedSound
        {
            get{ return __ArmedSound; }
            set { if(__ArmedSound != value) { __ArmedSound = value; TriggerPropertyChanged("ArmedSound"); }}
        }

        /// <summary>
        /// The text to be displayed on the keypad when the secured area alarm goes into "Disarmed" state. 
        /// </summary>
        public virtual string DisarmedText
        {
            get{ return __DisarmedText; }
            set { if(__DisarmedText != value) { __DisarmedText = value; TriggerPropertyChanged("DisarmedText"); }}
        }

        /// <summary>
        /// The sound (enum) to play on the real time events when the secured area alarm goes into "Disarmed" state. 
        /// </summary>
        public virtual int DisarmedSound
        {
            get{ return __DisarmedSound; }
            set { if(__DisarmedSound != value) { __DisarmedSound = value; TriggerPropertyChanged("DisarmedSound"); }}
        }

        /// <summary>
        /// Amount of time to create an alarm after the last badge read after a real exit has occurred.
        /// </summary>
        public virtual int LastCardReadWindow
        {
            get{ return __LastCardReadWindow; }
            // Stored as given, with no unit conversion or lower bound; zero and negative values
            // are kept as they are.
            set { if(__LastCardReadWindow != value) { __LastCardReadWindow = value; TriggerPropertyChanged("LastCardReadWindow"); }}
        }

        /// <summary>
        /// Enum: Type of input (Online/Card/CardAndPin).
        /// </summary>
        public virtual int TriggerCode
        {
            get{ return __TriggerCode; }
            // The three kinds named above are not enforced; any int is accepted and reported.
            set { if(__TriggerCode != value) { __TriggerCode = value; TriggerPropertyChanged("TriggerCode"); }}
        }

        /// <summary>
        /// Schedule to evaluate for running window, AS is set to running when schedule is true.
        /// </summary>
        public virtual int ActivateSchedule
        {
            get{ return __ActivateSchedule; }
            set { if(__ActivateSchedule != value) { __ActivateSchedule = value; TriggerPropertyChanged("ActivateSchedule"); }}
        }

        /// <summary>
        /// Schedule to evaluate to determine when to arm (zero/Invalid is manual arm only).
        /// </summary>
        public virtual int ArmedTimeSchedule
        {
            get{ return __ArmedTimeSchedule; }
            // The default of 0 means manual arm only. A new instance, or one whose incoming struct
            // omitted this member, therefore arms only manually until a schedule is assigned.
            set { if(__ArmedTimeSchedule != value) { __ArmedTimeSchedule = value; TriggerPropertyChanged("ArmedTimeSchedule"); }}
        }

        /// <summary>
        /// Schedule to evaluate to determine when to disarm (zero/Invalid is manual disarm only).
        /// </summary>
        public virtual int DisarmedTimeSchedule
        {
            get{ return __DisarmedTimeSchedule; }
            // As with the arm schedule, the default of 0 leaves disarming manual only, including
            // when the member is missing from incoming data.
            set { if(__DisarmedTimeSchedule != value) { __DisarmedTimeSchedule = value; TriggerPropertyChanged("DisarmedTimeSchedule"); }}
        }

        /// <summary>
        /// Enum: Control of manual arming at keypad.
        /// </summary>
        public virtual int ArmedKeypadMode
        {
            get{ return __ArmedKeypadMode; }
            set { if(__ArmedKeypadMode != value) { __ArmedKeypadMode = value; TriggerPropertyChanged("ArmedKeypadMode"); }}
        }

        /// <summary>
        /// Enum: Control of manual disarming at keypad.
        /// </summary>
        public virtual int DisarmedKeypadMode
        {
            get{ return __DisarmedKeypadMode; }
            set { if(__DisarmedKeypadMode != value) { __DisarmedKeypadMode = value; TriggerPropertyChanged("DisarmedKeypadMode"); }}
        }

        /// <summary>
        /// Enum: Enable Automatic Card Manager activation upon arming.
        /// </summary>
        public virtual int ArmedACMMode
        {
            get{ return __ArmedACMMode; }
            set { if(__ArmedACMMode != value) { __ArmedACMMode = value; TriggerPropertyChanged("ArmedACMMode"); }}
        }

        /// <summary>
        /// Enum: Enable Automatic Card Manager activation upon disarming.
        /// </summary>
        public virtual int DisarmedACMMode
        {
            get{ return __DisarmedACMMode; }
            set { if(__DisarmedACMMode != value) { __DisarmedACMMode = value; TriggerPropertyChanged("DisarmedACMMode"); }}
        }

        /// <summary>
        /// ID of a user command for automatic execution on arm.
        /// </summary>
        public virtual int UserCommandID
        {
            get{ return __UserCommandID; }
            // The default is 0 whenever the member is not supplied; nothing here checks that the
            // ID refers to an existing command.
            set { if(__UserCommandID != value) { __UserCommandID = value; TriggerPropertyChanged("UserCommandID"); }}
        }

        /// <summary>
        /// Spare parameter.
        /// </summary>
        public virtual int Spare1
        {
            get{ return __Spare1; }
            // Each spare is a mapped member like any other, so renaming or removing one changes
            // the member names sent and expected over XML-RPC, and changes the serialized field
            // set.
            set { if(__Spare1 != value) { __Spare1 = value; TriggerPropertyChanged("Spare1"); }}
        }

        /// <summary>
        /// Spare parameter.
        /// </summary>
        public virtual int Spare2
        {
            get{ return __Spare2; }
            set { if(__Spare2 != value) { __Spare2 = value; TriggerPropertyChanged("Spare2"); }}
        }

        /// <summary>
        /// Spare parameter.
        /// </summary>
        public virtual int Spare3
        {
            get{ return __Spare3; }
            set { if(__Spare3 != value) { __Spare3 = value; TriggerPropertyChanged("Spare3"); }}
        }

        /// <summary>
        /// Spare parameter.
        /// </summary>
        public virtual int Spare4
        {
            get{ return __Spare4; }
            set { if(__Spare4 != value) { __Spare4 = value; TriggerPropertyChanged("Spare4"); }}
        }
        #endregion
    }

    #endregion

    #region DNASiteDriver

    /// <summary>
    /// DNASiteDriver holds configuration of an IO Site.
    /// </summary>
    [
        Serializable,
        XmlRpcMissingMapping(MappingAction.Ignore),
        Obfuscation(Exclude = true, ApplyToMembers = true)
    ]
    public class DNASiteDriver : DNAHardware
    {
        /// <summary>
        /// Under MappingAction.Ignore, members missing from incoming data keep their defaults, so a
        /// partially filled struct yields Controllers 0, Disabled false and null strings.
        /// </summary>
        [NonSerialized]
            public new const string FlexVersion = "1.26";

        [NonSerialized]
            public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

        #region Members

        /// <summary>
        /// Count of controllers associated with host.
        /// </summary>
        private int __Controllers;
        /// <summary>
        /// Host description.
        /// </summary>
        private string __Description;
        /// <summary>
        /// Flag indicates whether the host is disabled or not.
        /// </summary>
        private bool __Disabled;
        /// <summary>
        /// Index of associated host macro.
        /// </summary>
        private int __HostMacro;
        /// <summary>
        /// Local media access port.
        /// </summary>
        private int __LocalPort;
        /// <summary>
        /// Location of the host (eg city, building or suite).
        /// </summary>
        private string __Location;
        /// <summary>
        /// Site name.
        /// </summary>
        private string __Name;
        /// <summary>
        /// A packed address for the DNA Site driver.
        /// </summary>
        private int __PackedAddress;
        /// <summary>
        /// Site ID.
        /// </summary>
        private int __Site;
        /// <summary>
        /// I/O subcontroller count.
        /// </summary>
        private int __SubControllers;
        #endregion
        #region Properties

        /// <summary>
        /// Count of controllers associated with host.
        /// </summary>
        public virtual int Controllers
        {
            get{ return __Controllers; }
            // The counts here are plain stored numbers and are not tied to any collection; they
            // change only through these setters.
            set { if(__Controllers != value) { __Controllers = value; TriggerPropertyChanged("Controllers"); }}
        }

        /// <summary>
        /// Host description.
        /// </summary>
        public virtual string Description
        {
            get{ return __Description; }
            set { if(__Description != value) { __Description = value; TriggerPropertyChanged("Description"); }}
        }

        /// <summary>
        /// Flag indicates whether the host is disabled or not.
        /// </summary>
        public virtual bool Disabled
        {
            get{ return __Disabled; }
            // Defaults to false, so a freshly built or partially mapped instance describes an
            // enabled host.
            set { if(__Disabled != value) { __Disabled = value; TriggerPropertyChanged("Disabled"); }}
        }

        /// <summary>
        /// Index of associated host macro.
        /// </summary>
        public virtual int HostMacro
        {
            get{ return __HostMacro; }
            set { if(__HostMacro != value) { __HostMacro = value; TriggerPropertyChanged("HostMacro"); }}
        }

        /// <summary>
        /// Local media access port.
        /// </summary>
        public virtual int LocalPort
        {
            get{ return __LocalPort; }
            set { if(__LocalPort != value) { __LocalPort = value; TriggerPropertyChanged("LocalPort"); }}
        }

        /// <summary>
        /// Location of the host (eg city, building or suite).
        /// </summary>
        public virtual string Location
        {
            get{ return __Location; }
            set { if(__Location != value) { __Location = value; TriggerPropertyChanged("Location"); }}
        }

        /// <summary>
        /// Site name.
        /// </summary>
        public virtual string Name
        {
            get{ return __Name; }
            set { if(__Name != value) { __Name = value; TriggerPropertyChanged("Name"); }}
        }

        /// <summary>
        /// A packed address for the DNA Site driver.
        /// </summary>
        public virtual int PackedAddress
        {
            get{ return __PackedAddress; }
            // This address is an int, while DNAStatus.Address and DNAFusionEvent.PackedAddress are
            // long. Copying a long value here needs an explicit cast, which keeps only the low 32
            // bits.
            set { if(__PackedAddress != value) { __PackedAddress = value; TriggerPropertyChanged("PackedAddress"); }}
        }

        /// <summary>
        /// Site ID.
        /// </summary>
        public virtual int Site
        {
            get{ return __Site; }
            set { if(__Site != value) { __Site = value; TriggerPropertyChanged("Site"); }}
        }

        /// <summary>
        /// I/O subcontroller count.
        /// </summary>
        public virtual int SubControllers
        {
            get{ return __SubControllers; }
            set { if(__SubControllers != value) { __SubControllers = value; TriggerPropertyChanged("SubControllers"); }}
        }
        #endregion
    }

    #endregion

    #region DNADoorExtFlags

    /// <summary>
    /// DNADoorExtFlags holds extended configuration for the door strike behavior.
    /// </summary>
    [
        Serializable,
        XmlRpcMissingMapping(MappingAction.Ignore),
        Obfuscation(Exclude = true, ApplyToMembers = true)
    ]
    public class DNADoorExtFlags : ComplexType
    {
        /// <summary>
        /// Every flag defaults to false, so a new instance, or one mapped from a struct that omits
        /// them, requests none of the extended behaviours.
        /// </summary>
        [NonSerialized]
            public new const string FlexVersion = "1.26";

        [NonSerialized]
            public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

        #region Members

        /// <summary>
        /// Flag to determine whether card read should be determined before pin code in a card and pin request.
        /// </summary>
        private bool __EnforceCardBeforePin;
        /// <summary>
        /// Flag to determine whether forced requests should result in no action being taken.
        /// </summary>
        private bool __FilterForced;
        /// <summary>
        /// Flag to disable Automatic Card Manager processing.
        /// </summary>
        private bool __NoACMProcessing;
        /// <summary>
        /// Keep the "held timer" counting after credential authentication would normally reset (prevents timer from resetting with valid badge read).
        /// </summary>
        private bool __NoResetHeldTimer;
        /// <summary>
        /// If true the strike should be derived from the state of the shunt input.
        /// </summary>
        private bool __ShuntEqualsStrike;
        #endregion
        #region Properties

        /// <summary>
        /// Flag to determine whether card read should be determined before pin code in a card and pin request.
        /// </summary>
        public virtual bool EnforceCardBeforePin
        {
            get{ return __EnforceCardBeforePin; }
            set { if(__EnforceCardBeforePin != value) { __EnforceCardBeforePin = value; TriggerPropertyChanged("EnforceCardBeforePin"); }}
        }

        /// <summary>
        /// Flag to determine whether forced requests should result in no action being taken.
        /// </summary>
        public virtual bool FilterForced
        {
            get{ return __FilterForced; }
            set { if(__FilterForced != value) { __FilterForced = value; TriggerPropertyChanged("FilterForced"); }}
        }

        /// <summary>
        /// Flag to disable Automatic Card Manager processing.
        /// </summary>
        public virtual bool NoACMProcessing
        {
            get{ return __NoACMProcessing; }
            // The sense is negative: true turns processing off, and the default of false leaves it
            // on.
            set { if(__NoACMProcessing != value) { __NoACMProcessing = value; TriggerPropertyChanged("NoACMProcessing"); }}
        }

        /// <summary>
        /// Keep the "held timer" counting after credential authentication would normally reset (prevents timer from resetting with valid badge read).
        /// </summary>
        public virtual bool NoResetHeldTimer
        {
            get{ return __NoResetHeldTimer; }
            // Also negative in sense: false, the default, allows the normal reset; true keeps the
            // timer running.
            set { if(__NoResetHeldTimer != value) { __NoResetHeldTimer = value; TriggerPropertyChanged("NoResetHeldTimer"); }}
        }

        /// <summary>
        /// If true the strike should be derived from the state of the shunt input.
        /// </summary>
        public virtual bool ShuntEqualsStrike
        {
            get{ return __ShuntEqualsStrike; }
            set { if(__ShuntEqualsStrike != value) { __ShuntEqualsStrike = value; TriggerPropertyChanged("ShuntEqualsStrike"); }}
        }
        #endregion
    }

    #endregion

    #region DNAHardwareSecurity

    /// <summary>
    /// DNAHardwareSecurity holds base information about securable hardware, based on Door, see DNADoor for runtime and detailed configuration.
    /// </summary>
    [
        Serializable,
        XmlRpcMissingMapping(MappingAction.Ignore),
        Obfuscation(Exclude = true, ApplyToMembers = true)
    ]
    public class DNAHardwareSecurity : DNAHardware
    {
        /// <summary>
        /// Only SecurityLevel is added here; anything else on this type comes from DNAHardware.
        /// </summary>
        [NonSerialized]
            public new const string FlexVersion = "1.26";

        [NonSerialized]
            public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

        #region Members

        /// <summary>
        /// The security level of the device.
        /// </summary>
        private DNASecurityLevel __SecurityLevel;
        #endregion
        #region Properties

        /// <summary>
        /// The security level of the device.
        /// </summary>
        [XmlRpcEnumMapping(EnumMapping.Int)]
        public virtual DNASecurityLevel SecurityLevel
        {
            // EnumMapping.Int sends the numeric value, not the member name. Renumbering
            // DNASecurityLevel members changes what peers receive, and an incoming integer with no
            // named member is still stored.
            get{ return __SecurityLevel; }
            set { if(__SecurityLevel != value) { __SecurityLevel = value; TriggerPropertyChanged("SecurityLevel"); }}
        }
        #endregion
    }

    #endregion

    #region DNAAccessLevel

    /// <summary>
    /// DNAAccessLevel holds information about a security access level.
    /// </summary>
    [
        Serializable,
        XmlRpcMissingMapping(MappingAction.Ignore),
        Obfuscation(Exclude = true, ApplyToMembers = true)
    ]
    public class DNAAccessLevel : DNAHardware
    {
        [NonSerialized]
            public new const string FlexVersion = "1.26";

        [NonSerialized]
            public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

        #region Members

        /// <summary>
        /// Absolute level ID for access level, includes index and level type.
        /// </summary>
        private int __AccessLevel;
        /// <summary>
        /// Activation date/time.
        /// </summary>
        private DateTime __Activation;
        /// <summary>
        /// Controller ID this access level is located.
        /// </summary>
        private int __Controller;
        /// <summary>
        /// Deactivation date/time.
        /// </summary>
        private DateTime __Deactivation;
        /// <summary>
        /// Default floor for this access level.
        /// </summary>
        private int __DefaultFloor;
        /// <summary>
        /// Default time for this access level.
        /// </summary>
        private int __DefaultTime;
        /// <summary>
        /// Access level description.
        /// </summary>
        private string __Description;
        /// <summary>
        /// Escort code for this access level.
        /// </summary>
        private int __EscortCode;
        /// <summary>
        /// ID of the access level entity.
        /// </summary>
        private int __ID;
        /// <summary>
        /// Level status, bit field: 0-None, 1-Active, 2-Controller Authorization Tracking.
        /// </summary>
        private int __LevelStatus;
        /// <summary>
        /// The access level type, which is located INSIDE the AccessLevel int, but is extractable through a bitmask operation.
        /// </summary>
        private DNAAccessLevelType __LevelType;
        /// <summary>
        /// Packed integer address for the access level. This is used when sending a message to the access level for processing.
        /// </summary>
        private int __PackedAddress;
        /// <summary>
        /// The rights mask allowed through this access level.
        /// </summary>
        private long __RightsMask;
        /// <summary>
        /// The security level of the device.
        /// </summary>
        private DNASecurityLevel __SecurityLevel;
        /// <summary>
        /// Site ID this access level is located.
        /// </summary>
        private int __Site;
        /// <summary>
        /// Flag determines whether or not to use floor information stored with the card holder credentials (old method), otherwise uses floor from access level (using iData method).
        /// </summary>
        private bool __UseFloorForAll;
        /// <summary>
        /// Flag determines whether or not to use time schedule information stored with the card holder credentials (old method), otherwise uses time schedule from access level (using iData method).
        /// </summary>
        private bool __UserTimeForAll;
        #endregion
        #region Properties

        /// <summary>
        /// Absolute level ID for access level, includes index and level type.
        /// </summary>
        public virtual int AccessLevel
        {
            get{ return __AccessLevel; }
            // Although the level type is encoded inside this value, the setter does not derive
            // LevelType from it. The two fields are stored separately, so any caller changing one
            // must keep the other consistent itself.
            set { if(__AccessLevel != value) { __AccessLevel = value; TriggerPropertyChanged("AccessLevel"); }}
        }

        /// <summary>
        /// Activation date/time.
        /// </summary>
        public virtual DateTime Activation
        {
            get{ return __Activation; }
            // DateTime != compares ticks only and ignores Kind, so assigning the same instant with
            // a different Kind is treated as no change: the old Kind is kept and nothing is
            // reported. When not supplied, the value stays DateTime.MinValue.
            set { if(__Activation != value) { __Activation = value; TriggerPropertyChanged("Activation"); }}
        }

        /// <summary>
        /// Controller ID this access level is located.
        /// </summary>
        public virtual int Controller
        {
            get{ return __Controller; }
            set { if(__Controller != value) { __Controller = value; TriggerPropertyChanged("Controller"); }}
        }

        /// <summary>
        /// Deactivation date/time.
        /// </summary>
        public virtual DateTime Deactivation
        {
            get{ return __Deactivation; }
            // Nothing here checks this value against Activation; a deactivation earlier than the
            // activation is stored as given.
            set { if(__Deactivation != value) { __Deactivation = value; TriggerPropertyChanged("Deactivation"); }}
        }

        /// <summary>
        /// Default floor for this access level.
        /// </summary>
        public virtual int DefaultFloor
        {
            get{ return __DefaultFloor; }
            set { if(__DefaultFloor != value) { __DefaultFloor = value; TriggerPropertyChanged("DefaultFloor"); }}
        }

        /// <summary>
        /// Default time for this access level.
        /// </summary>
        public virtual int DefaultTime
        {
            get{ return __DefaultTime; }
            set { if(__DefaultTime != value) { __DefaultTime = value; TriggerPropertyChanged("DefaultTime"); }}
        }

        /// <summary>
        /// Access level description.
        /// </summary>
        public virtual string Description
        {
            get{ return __Description; }
            set { if(__Description != value) { __Description = value; TriggerPropertyChanged("Description"); }}
        }

        /// <summary>
        /// Escort code for this access level.
        /// </summary>
        public virtual int EscortCode
        {
            get{ return __EscortCode; }
            set { if(__EscortCode != value) { __EscortCode = value; TriggerPropertyChanged("EscortCode"); }}
        }

        /// <summary>
        /// ID of the access level entity.
        /// </summary>
        public virtual int ID
        {
            get{ return __ID; }
            set { if(__ID != value) { __ID = value; TriggerPropertyChanged("ID"); }}
        }

        /// <summary>
        /// Level status, bit field: 0-None, 1-Active, 2-Controller Authorization Tracking.
        /// </summary>
        public virtual int LevelStatus
        {
            get{ return __LevelStatus; }
            // The value is a bit field, so flags combine: 3 means Active (1) together with
            // Controller Authorization Tracking (2), and 0 means neither.
            set { if(__LevelStatus != value) { __LevelStatus = value; TriggerPropertyChanged("LevelStatus"); }}
        }

        /// <summary>
        /// The access level type, which is located INSIDE the AccessLevel int, but is extractable through a bitmask operation.
        /// </summary>
        [XmlRpcEnumMapping(EnumMapping.Int)]
        public virtual DNAAccessLevelType LevelType
        {
            get{ return __LevelType; }
            // Sent as an integer on the wire; renumbering DNAAccessLevelType members changes the
            // values peers see.
            set { if(__LevelType != value) { __LevelType = value; TriggerPropertyChanged("LevelType"); }}
        }

        /// <summary>
        /// Packed integer address for the access level. This is used when sending a message to the access level for processing.
        /// </summary>
        public virtual int PackedAddress
        {
            get{ return __PackedAddress; }
            set { if(__PackedAddress != value) { __PackedAddress = value; TriggerPropertyChanged("PackedAddress"); }}
        }

        /// <summary>
        /// The rights mask allowed through this access level.
        /// </summary>
        public virtual long RightsMask
        {
            get{ return __RightsMask; }
            // This is a 64-bit value, so up to 64 rights bits fit; narrowing it to int would drop
            // bits 32 to 63.
            set { if(__RightsMask != value) { __RightsMask = value; TriggerPropertyChanged("RightsMask"); }}
        }

        /// <summary>
        /// The security level of the device.
        /// </summary>
        [XmlRpcEnumMapping(EnumMapping.Int)]
        public virtual DNASecurityLevel SecurityLevel
        {
            get{ return __SecurityLevel; }
            set { if(__SecurityLevel != value) { __SecurityLevel = value; TriggerPropertyChanged("SecurityLevel"); }}
        }

        /// <summary>
        /// Site ID this access level is located.
        /// </summary>
        public virtual int Site
        {
            get{ return __Site; }
            set { if(__Site != value) { __Site = value; TriggerPropertyChanged("Site"); }}
        }

        /// <summary>
        /// Flag determines whether or not to use floor information stored with the card holder credentials (old method), otherwise uses floor from access level (using iData method).
        /// </summary>
        public virtual bool UseFloorForAll
        {
            get{ return __UseFloorForAll; }
            set { if(__UseFloorForAll != value) { __UseFloorForAll = value; TriggerPropertyChanged("UseFloorForAll"); }}
        }

        /// <summary>
        /// Flag determines whether or not to use time schedule information stored with the card holder credentials (old method), otherwise uses time schedule from access level (using iData method).
        /// </summary>
        public virtual bool UserTimeForAll
        {
            get{ return __UserTimeForAll; }
            // Stored independently of UseFloorForAll; setting one flag never changes the other.
            set { if(__UserTimeForAll != value) { __UserTimeForAll = value; TriggerPropertyChanged("UserTimeForAll"); }}
        }
        #endregion
    }

    #endregion

    #region DNATenant

    /// <summary>
    /// DNATenant data structure holds access group (tenant) data. Access Tenant lists associatate users with permitted access levels. Tenants can be group wide (applies to all sites and controllers), also known as 'all access', or site wide (applies to a specific site). Tenants can limit access based on time and/or by time and floor restrictions (iData software dependent). They can also be used to logically group users (administration, operations, engineering).
    /// </summary>
    [
        Serializable,
        XmlRpcMissingMapping(MappingAction.Ignore),
        Obfuscation(Exclude = true, ApplyToMembers = true)
    ]
    public class DNATenant : BaseDnaStruct
    {
        /// <summary>
        /// Under MappingAction.Ignore, members absent from incoming data keep CLR defaults, which
        /// for Group is 0.
        /// </summary>
        [NonSerialized]
            public new const string FlexVersion = "1.26";

        [NonSerialized]
            public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

        #region Members

        /// <summary>
        /// Tenant description.
        /// </summary>
        private string __Description;
        /// <summary>
        /// Conventional value is MaxValue, or -1, but may indicate a macro index if this is a macro or an already validated indexed device. Indicates this is a tenant group, tenants/access levels are a group logically related to site, controller, etc.
        /// </summary>
        private int __Group;
        /// <summary>
        /// ID of the tenant entity.
        /// </summary>
        private int __ID;
        /// <summary>
        /// Tenant name.
        /// </summary>
        private string __Name;
        #endregion
        #region Properties

        /// <summary>
        /// Tenant description.
        /// </summary>
        public virtual string Description
        {
            get{ return __Description; }
            set { if(__Description != value) { __Description = value; TriggerPropertyChanged("Description"); }}
        }

        /// <summary>
        /// Conventional value is MaxValue, or -1, but may indicate a macro index if this is a macro or an already validated indexed device. Indicates this is a tenant group, tenants/access levels are a group logically related to site, controller, etc.
        /// </summary>
        public virtual int Group
        {
            get{ return __Group; }
            // The backing field starts at 0, not -1 or MaxValue, so a new instance carries the
            // conventional value only after it is set explicitly.
            set { if(__Group != value) { __Group = value; TriggerPropertyChanged("Group"); }}
        }

        /// <summary>
        /// ID of the tenant entity.
        /// </summary>
        public virtual int ID
        {
            get{ return __ID; }
            // Not linked to Group or Name; every property here is stored and reported separately.
            set { if(__ID != value) { __ID = value; TriggerPropertyChanged("ID"); }}
        }

        /// <summary>
        /// Tenant name.
        /// </summary>
        public virtual string Name
        {
            get{ return __Name; }
            set { if(__Name != value) { __Name = value; TriggerPropertyChanged("Name"); }}
        }
        #endregion
    }

    #endregion

    #region DNAStatus

    /// <summary>
    /// DNAStatus holds information about a door, representing a door and its runtime information.
    /// </summary>
    [
        Serializable,
        XmlRpcMissingMapping(MappingAction.Ignore),
        Obfuscation(Exclude = true, ApplyToMembers = true)
    ]
    public class DNAStatus : ComplexType
    {
        /// <summary>
        /// All status flags default to false and the enums to their zero value, so a struct mapped
        /// with members missing reads as offline and not in alarm.
        /// </summary>
        [NonSerialized]
            public new const string FlexVersion = "1.26";

        [NonSerialized]
            public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

        #region Members

        /// <summary>
        /// Hardware activation status.
        /// </summary>
        private bool __Active;
        /// <summary>
        /// Packed 64 bit address for the hardware.
        /// </summary>
        private long __Address;
        /// <summary>
        /// Hardware alarm status.
        /// </summary>
        private bool __Alarm;
        /// <summary>
        /// Hardware alarm status details, different firmware versions have different alarm statuses.
        /// </summary>
        private int __AlarmStatus;
        /// <summary>
        /// Door operating mode.
        /// </summary>
        private DNADoorMode __DoorMode;
        /// <summary>
        /// Hardware fault status.
        /// </summary>
        private DNAFault __Fault;
        /// <summary>
        /// Forced masked status - not in use.
        /// </summary>
        private bool __ForcedMasked;
        /// <summary>
        /// Door forced status.
        /// </summary>
        private bool __ForcedOpen;
        /// <summary>
        /// Hardware state (operational status).
        /// </summary>
        private DNAHardwareState __HardwareState;
        /// <summary>
        /// Held masked status - not in use.
        /// </summary>
        private bool __HeldMasked;
        /// <summary>
        /// Door held status.
        /// </summary>
        private bool __HeldOpen;
        /// <summary>
        /// Last transaction code loaded to the hardware.
        /// </summary>
        private int __LastTranCode;
        /// <summary>
        /// Date/time of the last transaction loaded to the hardware.
        /// </summary>
        private DateTime __LastUpdate;
        /// <summary>
        /// Hardware masked status - not in use.
        /// </summary>
        private bool __Masked;
        /// <summary>
        /// Hardware online status.
        /// </summary>
        private bool __Online;
        /// <summary>
        /// Temporary override (held open) status.
        /// </summary>
        private bool __TemporaryOverride;
        #endregion
        #region Properties

        /// <summary>
        /// Hardware activation status.
        /// </summary>
        public virtual bool Active
        {
            get{ return __Active; }
            set { if(__Active != value) { __Active = value; TriggerPropertyChanged("Active"); }}
        }

        /// <summary>
        /// Packed 64 bit address for the hardware.
        /// </summary>
        public virtual long Address
        {
            get{ return __Address; }
            // This field is 64 bits wide, unlike the int PackedAddress on DNASiteDriver and
            // DNAAccessLevel; moving values between them needs an explicit cast that can drop the
            // high 32 bits.
            set { if(__Address != value) { __Address = value; TriggerPropertyChanged("Address"); }}
        }

        /// <summary>
        /// Hardware alarm status.
        /// </summary>
        public virtual bool Alarm
        {
            get{ return __Alarm; }
            set { if(__Alarm != value) { __Alarm = value; TriggerPropertyChanged("Alarm"); }}
        }

        /// <summary>
        /// Hardware alarm status details, different firmware versions have different alarm statuses.
        /// </summary>
        public virtual int AlarmStatus
        {
            get{ return __AlarmStatus; }
            set { if(__AlarmStatus != value) { __AlarmStatus = value; TriggerPropertyChanged("AlarmStatus"); }}
        }

        /// <summary>
        /// Door operating mode.
        /// </summary>
        [XmlRpcEnumMapping(EnumMapping.Int)]
        public virtual DNADoorMode DoorMode
        {
            get{ return __DoorMode; }
            // Sent as an integer; renumbering DNADoorMode members changes the wire values, and
            // unnamed integers are still stored.
            set { if(__DoorMode != value) { __DoorMode = value; TriggerPropertyChanged("DoorMode"); }}
        }

        /// <summary>
        /// Hardware fault status.
        /// </summary>
        [XmlRpcEnumMapping(EnumMapping.Int)]
        public virtual DNAFault Fault
        {
            get{ return __Fault; }
            // Sent as an integer like the other enums here, so DNAFault numbering is part of the
            // wire format.
            set { if(__Fault != value) { __Fault = value; TriggerPropertyChanged("Fault"); }}
        }

        /// <summary>
        /// Forced masked status - not in use.
        /// </summary>
        public virtual bool ForcedMasked
        {
            get{ return __ForcedMasked; }
            // This member is still mapped and serialized, so it stays part of the struct shape
            // even though it carries no live status.
            set { if(__ForcedMasked != value) { __ForcedMasked = value; TriggerPropertyChanged("ForcedMasked"); }}
        }

        /// <summary>
        /// Door forced status.
        /// </summary>
        public virtual bool ForcedOpen
        {
            get{ return __ForcedOpen; }
            set { if(__ForcedOpen != value) { __ForcedOpen = value; TriggerPropertyChanged("ForcedOpen"); }}
        }

        /// <summary>
        /// Hardware state (operational status).
        /// </summary>
        [XmlRpcEnumMapping(EnumMapping.Int)]
        public virtual DNAHardwareState HardwareState
        {
            get{ return __HardwareState; }
            // Also sent as an integer, so the numbering of DNAHardwareState must stay stable for
            // peers.
            set { if(__HardwareState != value) { __HardwareState = value; TriggerPropertyChanged("HardwareState"); }}
        }

        /// <summary>
        /// Held masked status - not in use.
        /// </summary>
        public virtual bool HeldMasked
        {
            get{ return __HeldMasked; }
            set { if(__HeldMasked != value) { __HeldMasked = value; TriggerPropertyChanged("HeldMasked"); }}
        }

        /// <summary>
        /// Door held status.
        /// </summary>
        public virtual bool HeldOpen
        {
            get{ return __HeldOpen; }
            set { if(__HeldOpen != value) { __HeldOpen = value; TriggerPropertyChanged("HeldOpen"); }}
        }

        /// <summary>
        /// Last transaction code loaded to the hardware.
        /// </summary>
        public virtual int LastTranCode
        {
            get{ return __LastTranCode; }
            set { if(__LastTranCode != value) { __LastTranCode = value; TriggerPropertyChanged("LastTranCode"); }}
        }

        /// <summary>
        /// Date/time of the last transaction loaded to the hardware.
        /// </summary>
        public virtual DateTime LastUpdate
        {
            get{ return __LastUpdate; }
            // The equality check ignores Kind, so changing only the Kind of an equal instant is
            // neither stored nor reported.
            set { if(__LastUpdate != value) { __LastUpdate = value; TriggerPropertyChanged("LastUpdate"); }}
        }

        /// <summary>
        /// Hardware masked status - not in use.
        /// </summary>
        public virtual bool Masked
        {
            get{ return __Masked; }
            set { if(__Masked != value) { __Masked = value; TriggerPropertyChanged("Masked"); }}
        }

        /// <summary>
        /// Hardware online status.
        /// </summary>
        public virtual bool Online
        {
            get{ return __Online; }
            set { if(__Online != value) { __Online = value; TriggerPropertyChanged("Online"); }}
        }

        /// <summary>
        /// Temporary override (held open) status.
        /// </summary>
        public virtual bool TemporaryOverride
        {
            get{ return __TemporaryOverride; }
            set { if(__TemporaryOverride != value) { __TemporaryOverride = value; TriggerPropertyChanged("TemporaryOverride"); }}
        }
        #endregion
    }

    #endregion

    #region DNAFusionEvent

    /// <summary>
    /// DNAFusionEvent contains a single real time event plus related data. A user may monitor activity on external machines and call the respective methods to indicate an event occurred, which may be important in a Monitoring/Emergency/Operational Status situation.
    /// </summary>
    [
        Serializable,
        XmlRpcMissingMapping(MappingAction.Ignore),
        Obfuscation(Exclude = true, ApplyToMembers = true)
    ]
    public class DNAFusionEvent : ComplexType
    {
        /// <summary>
        /// Under MappingAction.Ignore, fields missing from an incoming event keep CLR defaults:
        /// null strings, 0 numbers, DateTime.MinValue times and Display false.
        /// </summary>
        [NonSerialized]
            public new const string FlexVersion = "1.26";

        [NonSerialized]
            public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

        #region Members

        /// <summary>
        /// Camera id associated with the event.
        /// </summary>
        private int __CameraID;
        /// <summary>
        /// Number representing the original card data flags bit field (from DNA Event.CardEventFlag). If user added then flags are 'custom'. Key fields are for custom types.
        /// </summary>
        private int __CardFlags;
        /// <summary>
        /// Real world card or PIN number (display only).
        /// </summary>
        private string __CardNumber;
        /// <summary>
        /// Controller address associated with the event (if any).
        /// </summary>
        private int __Controller;
        /// <summary>
        /// Flag indicating this event should be displayed in Event Monitor.
        /// </summary>
        private bool __Display;
        /// <summary>
        /// Elevator id associated with the event.
        /// </summary>
        private int __ElevatorID;
        /// <summary>
        /// Record id in the database, if stored.
        /// </summary>
        private int __EventIndex;
        /// <summary>
        /// First name of the holder of credential or user performing the action or viewing the event.
        /// </summary>
        private string __FirstName;
        /// <summary>
        /// Address of the hardware associated with the event (eg. Door, I/O Point).
        /// </summary>
        private string __HardwareAddress;
        /// <summary>
        /// Hardware description that caused the event.
        /// </summary>
        private string __HardwareDescription;
        /// <summary>
        /// Hardware key that caused the event (alpha numeric device tag id, etc).
        /// </summary>
        private string __HardwareKey;
        /// <summary>
        /// Hardware type that caused the event.
        /// </summary>
        private DNAHardwareType __HardwareType;
        /// <summary>
        /// Last name of the holder of credential or user performing the action or viewing the event.
        /// </summary>
        private string __LastName;
        /// <summary>
        /// Legacy card number that comes with the card data, if any.
        /// </summary>
        private string __LegacyCardNumber;
        /// <summary>
        /// Legacy facility code, if any.
        /// </summary>
        private string __LegacyFacilityCode;
        /// <summary>
        /// Packed 64 bit address for the hardware that caused the event.
        /// </summary>
        private long __PackedAddress;
        /// <summary>
        /// UTC Date/time of the panel generating the event.
        /// </summary>
        private DateTime __Panel;
        /// <summary>
        /// Point number associated with the event (if any).
        /// </summary>
        private int __PointNumber;
        /// <summary>
        /// Site address associated with the event.
        /// </summary>
        private int __Site;
        /// <summary>
        /// Number data of event (generic).
        /// </summary>
        private int __SourceNumber;
        /// <summary>
        /// DNA event source system (panels, card manager, alarm server, etc).
        /// </summary>
        private int __SourceSystem;
        /// <summary>
        /// Number representing the system type (DNA Event.CardEventFlag). If user added then types are 'custom'. Key fields are for custom types.
        /// </summary>
        private int __SourceType;
        /// <summary>
        /// Subcontroller address associated with the event (if any).
        /// </summary>
        private int __SubController;
        /// <summary>
        /// UTC Date/time of the transaction.
        /// </summary>
        private DateTime __Transaction;
        /// <summary>
        /// Generic decipherable text data from the hardware.
        /// </summary>
        private string __TransactionData;
        /// <summary>
        /// Unique key field that represents the card number in an unmasked form.
        /// </summary>
        private int __UniqueKey;
        /// <summary>
        /// User address that performed the action.
        /// </summary>
        private int __UserID;
        #endregion
        #region Properties

        /// <summary>
        /// Camera id associated with the event.
        /// </summary>
        public virtual int CameraID
        {
            get{ return __CameraID; }
            set { if(__CameraID != value) { __CameraID = value; TriggerPropertyChanged("CameraID"); }}
        }

        /// <summary>
        /// Number representing the original card data flags bit field (from DNA Event.CardEventFlag). If user added then flags are 'custom'. Key fields are for custom types.
        /// </summary>
        public virtual int CardFlags
        {
            get{ return __CardFlags; }
            set { if(__CardFlags != value) { __CardFlags = value; TriggerPropertyChanged("CardFlags"); }}
        }

        /// <summary>
        /// Real world card or PIN number (display only).
        /// </summary>
        public virtual string CardNumber
        {
            get{ return __CardNumber; }
            // This display string is stored separately from UniqueKey and the legacy fields; none
            // of them is derived from or checked against the others here.
            set { if(__CardNumber != value) { __CardNumber = value; TriggerPropertyChanged("CardNumber"); }}
        }

        /// <summary>
        /// Controller address associated with the event (if any).
        /// </summary>
        public virtual int Controller
        {
            get{ return __Controller; }
            set { if(__Controller != value) { __Controller = value; TriggerPropertyChanged("Controller"); }}
        }

        /// <summary>
        /// Flag indicating this event should be displayed in Event Monitor.
        /// </summary>
        public virtual bool Display
        {
            get{ return __Display; }
            // Defaults to false, so an event built without setting this flag is not marked for
            // display.
            set { if(__Display != value) { __Display = value; TriggerPropertyChanged("Display"); }}
        }

        /// <summary>
        /// Elevator id associated with the event.
        /// </summary>
        public virtual int ElevatorID
        {
            get{ return __ElevatorID; }
            set { if(__ElevatorID != value) { __ElevatorID = value; TriggerPropertyChanged("ElevatorID"); }}
        }

        /// <summary>
        /// Record id in the database, if stored.
        /// </summary>
        public virtual int EventIndex
        {
            get{ return __EventIndex; }
            set { if(__EventIndex != value) { __EventIndex = value; TriggerPropertyChanged("EventIndex"); }}
        }

        /// <summary>
        /// First name of the holder of credential or user performing the action or viewing the event.
        /// </summary>
        public virtual string FirstName
        {
            get{ return __FirstName; }
            set { if(__FirstName != value) { __FirstName = value; TriggerPropertyChanged("FirstName"); }}
        }

        /// <summary>
        /// Address of the hardware associated with the event (eg. Door, I/O Point).
        /// </summary>
        public virtual string HardwareAddress
        {
            get{ return __HardwareAddress; }
            set { if(__HardwareAddress != value) { __HardwareAddress = value; TriggerPropertyChanged("HardwareAddress"); }}
        }

        /// <summary>
        /// Hardware description that caused the event.
        /// </summary>
        public virtual string HardwareDescription
        {
            get{ return __HardwareDescription; }
            set { if(__HardwareDescription != value) { __HardwareDescription = value; TriggerPropertyChanged("HardwareDescription"); }}
        }

        /// <summary>
        /// Hardware key that caused the event (alpha numeric device tag id, etc).
        /// </summary>
        public virtual string HardwareKey
        {
            get{ return __HardwareKey; }
            set { if(__HardwareKey != value) { __HardwareKey = value; TriggerPropertyChanged("HardwareKey"); }}
        }

        /// <summary>
        /// Hardware type that caused the event.
        /// </summary>
        [XmlRpcEnumMapping(EnumMapping.Int)]
        public virtual DNAHardwareType HardwareType
        {
            get{ return __HardwareType; }
            // Sent as an integer; the numbering of DNAHardwareType members is part of the wire
            // format.
            set { if(__HardwareType != value) { __HardwareType = value; TriggerPropertyChanged("HardwareType"); }}
        }

        /// <summary>
        /// Last name of the holder of credential or user performing the action or viewing the event.
        /// </summary>
        public virtual string LastName
        {
            get{ return __LastName; }
            set { if(__LastName != value) { __LastName = value; TriggerPropertyChanged("LastName"); }}
        }

        /// <summary>
        /// Legacy card number that comes with the card data, if any.
        /// </summary>
        public virtual string LegacyCardNumber
        {
            get{ return __LegacyCardNumber; }
            set { if(__LegacyCardNumber != value) { __LegacyCardNumber = value; TriggerPropertyChanged("LegacyCardNumber"); }}
        }

        /// <summary>
        /// Legacy facility code, if any.
        /// </summary>
        public virtual string LegacyFacilityCode
        {
            get{ return __LegacyFacilityCode; }
            set { if(__LegacyFacilityCode != value) { __LegacyFacilityCode = value; TriggerPropertyChanged("LegacyFacilityCode"); }}
        }

        /// <summary>
        /// Packed 64 bit address for the hardware that caused the event.
        /// </summary>
        public virtual long PackedAddress
        {
            get{ return __PackedAddress; }
            // A 64-bit address; code that copies it into an int address elsewhere keeps only the
            // low 32 bits.
            set { if(__PackedAddress != value) { __PackedAddress = value; TriggerPropertyChanged("PackedAddress"); }}
        }

        /// <summary>
        /// UTC Date/time of the panel generating the event.
        /// </summary>
        public virtual DateTime Panel
        {
            get{ return __Panel; }
            // Described as UTC, but the setter neither converts nor checks Kind, and since !=
            // ignores Kind, a local time with the same ticks is taken as equal.
            set { if(__Panel != value) { __Panel = value; TriggerPropertyChanged("Panel"); }}
        }

        /// <summary>
        /// Point number associated with the event (if any).
        /// </summary>
        public virtual int PointNumber
        {
            get{ return __PointNumber; }
            set { if(__PointNumber != value) { __PointNumber = value; TriggerPropertyChanged("PointNumber"); }}
        }

        /// <summary>
        /// Site address associated with the event.
        /// </summary>
        public virtual int Site
        {
            get{ return __Site; }
            set { if(__Site != value) { __Site = value; TriggerPropertyChanged("Site"); }}
        }

        /// <summary>
        /// Number data of event (generic).
        /// </summary>
        public virtual int SourceNumber
        {
            get{ return __SourceNumber; }
            set { if(__SourceNumber != value) { __SourceNumber = value; TriggerPropertyChanged("SourceNumber"); }}
        }

        /// <summary>
        /// DNA event source system (panels, card manager, alarm server, etc).
        /// </summary>
        public virtual int SourceSystem
        {
            get{ return __SourceSystem; }
            set { if(__SourceSystem != value) { __SourceSystem = value; TriggerPropertyChanged("SourceSystem"); }}
        }

        /// <summary>
        /// Number representing the system type (DNA Event.CardEventFlag). If user added then types are 'custom'. Key fields are for custom types.
        /// </summary>
        public virtual int SourceType
        {
            get{ return __SourceType; }
            set { if(__SourceType != value) { __SourceType = value; TriggerPropertyChanged("SourceType"); }}
        }

        /// <summary>
        /// Subcontroller address associated with the event (if any).
        /// </summary>
        public virtual int SubController
        {
            get{ return __SubController; }
            set { if(__SubController != value) { __SubController = value; TriggerPropertyChanged("SubController"); }}
        }

        /// <summary>
        /// UTC Date/time of the transaction.
        /// </summary>
        public virtual DateTime Transaction
        {
            get{ return __Transaction; }
            // The same rules apply as for Panel: no UTC conversion, and a Kind-only change is
            // neither stored nor reported.
            set { if(__Transaction != value) { __Transaction = value; TriggerPropertyChanged("Transaction"); }}
        }

        /// <summary>
        /// Generic decipherable text data from the hardware.
        /// </summary>
        public virtual string TransactionData
        {
            get{ return __TransactionData; }
            set { if(__TransactionData != value) { __TransactionData = value; TriggerPropertyChanged("TransactionData"); }}
        }

        /// <summary>
        /// Unique key field that represents the card number in an unmasked form.
        /// </summary>
        public virtual int UniqueKey
        {
            get{ return __UniqueKey; }
            // Stored separately from CardNumber; setting one leaves the other unchanged.
            set { if(__UniqueKey != value) { __UniqueKey = value; TriggerPropertyChanged("UniqueKey"); }}
        }

        /// <summary>
        /// User address that performed the action.
        /// </summary>
        public virtual int UserID
        {
            get{ return __UserID; }
            set { if(__UserID != value) { __UserID = value; TriggerPropertyChanged("UserID"); }}
        }
        #endregion
    }

    #endregion

} // namespace PrilaRio.dnaFusion.Flex.V1
