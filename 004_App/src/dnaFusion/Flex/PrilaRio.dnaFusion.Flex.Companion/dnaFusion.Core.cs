/*
 * Declares shared value types for the companion code: a static holder for two smart-card choices,
 * an event-handler delegate, many enumerations for hardware, alarms, doors, notifications and
 * commands, and a dispatch-only COM interface for picture objects. There is no logic here; the
 * enums only map names to the integer values written beside them. Every member has an explicit
 * value, so reordering members keeps their numbers, but changing a number changes what any integer
 * cast to that enum resolves to. The two static fields are process-wide state, shared by every
 * reader and writer without locking.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace PrilaRio.dnaFusion.Flex.Companion.Bioscrypt.SecureAdmin
{

    /// <summary>
    /// This static class holds locally selected UserRecordOptions and SmartCardDataOptions.
    /// </summary>
    public static class UserRecordOptions
    {
        /// <summary>
        /// Process-wide selection that starts as default(UserRecordOption), which is 0 and so
        /// AddToSmartCard until something assigns it; the last write wins for every reader.
        /// </summary>
        public static UserRecordOption LastSelectedURO;
        /// <summary>
        /// Starts as 0, i.e. StoreExistingUserRecord, before any assignment; being a plain static
        /// field, concurrent writers can overwrite each other's choice.
        /// </summary>
        public static SmartCardDataOption SmartCardData;
    }
}

namespace PrilaRio.dnaFusion.Flex.Companion.HandKey2
{
    /// <summary>
    /// Follows the sender-plus-arguments shape, so it can type a C# event and be invoked with the
    /// raising object and an OnCompletedEventArgs instance.
    /// </summary>
    public delegate void OnCompletedEventHandler(object sender, OnCompletedEventArgs e);
}
#pragma warning disable 1591

namespace PrilaRio.dnaFusion.Flex.Companion.Bioscrypt.SecureAdmin
{
    /// <summary>
    /// Values are neither contiguous nor in ascending order (137 is listed before 136, and 152 to
    /// 153 after 170 to 172), so code must compare by member, not by range. Casting an unlisted
    /// integer such as 5 yields an unnamed Sensor value without an exception.
    /// </summary>
    public enum Sensor
    {
        Varidicom = 1,
        Infineon = 2,
        Polariod = 3,
        Authentec = 4,
        UPEK_TCS1_VUR = 137,
        UPEK_TCS1_TEM = 136,
        UPEK_TCS1_BUR = 102,
        UPEK_TCS1_EIM_VUR_Legacy = 143,
        UPEK_TCS1_EIM_VUR = 144,
        UPEK_TCS1_EIM_TEM = 145,
        Secugen_VUR = 149,
        Secugen_TEM = 151,
        Secugen_BUR = 150,
        UPEK_TCS2_VUR = 154,
        UPEK_TCS2_TEM = 155,
        LUMIDIGM_VUR = 170,
        LUMIDIGM_BUR = 171,
        LUMIDIGM_TEM = 172,
        SECUGEN_OOP3M_VUR = 152,
        SECUGEN_OOP3M_TEM = 153,
        SECUGEN_OOP3M_VUR_Legacy = 156,
    }

    /// <summary>
    /// Default value 0 maps to StoreExistingUserRecord, which is what SmartCardData holds until
    /// assigned.
    /// </summary>
    public enum SmartCardDataOption
    {
        StoreExistingUserRecord = 0,
        StoreNewUserRecord = 1,
    }

    /// <summary>
    /// Mostly 0 to 6, plus a sentinel of -1 and a jump to 11; casting 7 through 10 produces values
    /// with no name, which Enum.IsDefined reports as false.
    /// </summary>
    public enum TemplateFormat
    {
        /// <summary>
        /// Negative sentinel, so default(TemplateFormat) is OneToOneUserRecord (0), not NA.
        /// </summary>
        NA = -1,
        OneToOneUserRecord = 0,
        OneToOneTemplate = 1,
        ANSITemplate = 2,
        OneTo500Template = 3,
        OneTo200Template = 4,
        OneToOneUniversalTemplate = 5,
        OneToManyUniversalTemplate = 6,
        /// <summary>
        /// Separated from the 0 to 6 block, so loops or range checks over 0..6 skip this member.
        /// </summary>
        MinutiaeUserRecord = 11,
    }

    /// <summary>
    /// Default value 0 is AddToSmartCard, the initial value of LastSelectedURO.
    /// </summary>
    public enum UserRecordOption
    {
        AddToSmartCard = 0,
        OverwriteOnSmartCard = 1,
    }
}
namespace PrilaRio.dnaFusion.Flex.V1
{
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum BIOType
    {
        /// <summary>
        /// Zero member, so an unassigned BIOType field reads as Bioscrypt.
        /// </summary>
        Bioscrypt = 0,
        Handkey = 1,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum CommandCode
    {
        /// <summary>
        /// Values run without gaps from 0 to 43, so a value is a named member exactly when it lies
        /// in 0..43; Reset is the default.
        /// </summary>
        Reset = 0,
        Time = 1,
        TranIndex = 2,
        AdbCard = 3,
        AdbCard32 = 4,
        AdbCard32Dbl = 5,
        AdbCardI64 = 6,
        AdbCardI64DT = 7,
        AdbCardI64DTic32 = 8,
        AdbCardI64DTic32A128 = 9,
        CardDelete = 10,
        CardDeleteDbl = 11,
        CardDeleteI64 = 12,
        MpMask = 13,
        CpCtl = 14,
        AcrMode = 15,
        ForcedOpenMask = 16,
        HeldOpenMask = 17,
        Unlock = 18,
        Procedure = 19,
        TVCommand = 20,
        TzCommand = 21,
        AcrLedMode = 22,
        OemCode = 23,
        Password = 24,
        ScpID = 25,
        ApbFreePass = 26,
        ApbFreePassDbl = 27,
        ApbFreePassI64 = 28,
        HexOut = 29,
        MpgSet = 30,
        AreaSet = 31,
        UseLimit = 32,
        UseLimitDbl = 33,
        UseLimitI64 = 34,
        ScpOffLineTime = 35,
        RLedTemp = 36,
        LcdText = 37,
        SioDc = 38,
        SioHexLoad = 39,
        HostResponse = 40,
        NvArgSet = 41,
        CardSim = 42,
        IpsSet = 43,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum DNAAccessLevelType
    {
        /// <summary>
        /// Legacy is 0 and therefore the default of an uninitialized field of this type.
        /// </summary>
        Legacy = 0,
        Global = 1,
        Precision = 2,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum DNAAlarmNotification
    {
        /// <summary>
        /// None is the zero value, so a fresh notification field reports no alarm activity.
        /// </summary>
        None = 0,
        Alarms = 1,
        Bumped = 2,
        Acknowledged = 3,
        Transfered = 4,
        ReturnToNormal = 5,
        Purge = 6,
        Remove = 7,
        Normal = 8,
        ClearAll = 9,
        Addin = 10,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum DNAAlarmSetting
    {
        /// <summary>
        /// Global is the default for an unassigned setting.
        /// </summary>
        Global = 0,  // 00
        Local = 1,
        None = 2,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum DNAAlarmStatus
    {
        /// <summary>
        /// Clear is 0 and therefore the default; Unknown (4) is not the zero value, so a default
        /// status reads as Clear.
        /// </summary>
        Clear = 0,
        Trouble = 1,
        Acknowledge = 2,
        Alarm = 3,
        Unknown = 4,
        Normal = 5,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum DNAAutoType
    {
        /// <summary>
        /// None is 0, the default for this type.
        /// </summary>
        None = 0,
        HardwareController = 1,
        SecuredArea = 2,
        TimeSchedule = 3,
        Door = 4,
        Other = 5,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum DNAChannelTypes
    {
        /// <summary>
        /// Serial is 0 and so the default channel type.
        /// </summary>
        Serial = 0,  // 00
        DialOut = 1,
        DialIn = 2,
        DialOutAndIn = 3,
        Ethernet = 4,
        RemoteAccess = 5,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum DNAControlMPG
    {
        Access = 0,
        Arm = 1,  // 01
        Disarm = 2,  // 02
        ForceArm = 3,
        StandardArm = 4,
        OverrideArm = 5,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum DNAControlPointMode
    {
        Deactivate = 0,
        Activate = 1,
        Momentary = 2,
        Pulse = 3,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum DNAControllerTypes
    {
        /// <summary>
        /// SSP is the zero value; the names form variants with and without the AES suffix, each
        /// with its own number.
        /// </summary>
        SSP = 0,
        SSP_C = 1,
        SSP_E = 2,
        SSP_AES = 3,
        SSP_C_AES = 4,
        SSP_E_AES = 5,
        SSP_NULL = 6,
        SSP_EP = 7,
        SSP_D2 = 8,
        SSP_D1 = 9,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum DNADoorAlarm
    {
        Forced = 0,
        Held = 1,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum DNADoorConfig
    {
        /// <summary>
        /// Single is the default configuration for an unassigned door.
        /// </summary>
        Single = 0,  // 00
        Master = 1,
        Slave = 2,
        Turnstile = 3,
        ElevatorNoFeedback = 4,
        ElevatorWithFeedback = 5,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum DNADoorMode
    {
        /// <summary>
        /// Disable is 0, so a default door mode reads as disabled rather than locked.
        /// </summary>
        Disable = 0,  // 00
        Unlocked = 1,  // 01
        Locked = 2,  // 02
        FacilityCodeOnly = 3,
        CardOnly = 4,
        PinOnly = 5,
        CardAndPinRequired = 6,
        CardOrPinRequired = 7,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum DNADoorType
    {
        Normal = 0,
        Muster = 1,
        AutoActivate = 2,
        AutoDeactivate = 3,
        TimeIn = 4,
        TimeOut = 5,
        InfoReader = 6,
        Other = 7,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum DNAEventFilter
    {
        Access = 0,
        Comm = 1,
        Detailed = 2,
        Operator = 3,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum DNAFault
    {
        Inactive = 0,
        Active = 1,
        Ground = 2,
        Short = 3,
        Open = 4,
        ForeignVoltage = 5,
        NonSettling = 6,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum DNAHardwareDataErrors
    {
        /// <summary>
        /// The zero value is InputNotFound, so a default-initialized error field names a specific
        /// error rather than none.
        /// </summary>
        InputNotFound = 0,
        OutputNotFound = 1,
        ReaderNotFound = 2,
        AccessLevelNotFound = 3,
        OtherNotFound = 4,
        ObjectFailed = 5,
        UnknownPosError = 6,
        CardFormatNotFound = 7,
        DoorNotFound = 8,
        CameraNotFound = 9,
        PeripheralNotFound = 10,
        ChannelNotFound = 11,
        MacroNotFound = 12,
        SiteNotFound = 13,
        TimeScheduleNotFound = 14,
        TriggerNotFound = 15,
        SIONotFound = 16,
        AreaNotFound = 17,
        MPGNotFound = 18,
        StationNotFound = 19,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum DNAHardwareState
    {
        /// <summary>
        /// Unknown is the default; faults and modes occupy the contiguous runs 4 to 9 and 14 to 21.
        /// </summary>
        Unknown = 0,
        Offline = 1,
        Active = 2,
        Inactive = 3,
        Fault1 = 4,
        Fault2 = 5,
        Fault3 = 6,
        Fault4 = 7,
        Fault5 = 8,
        Fault6 = 9,
        Enabled = 10,
        Disabled = 11,
        Open = 12,
        Closed = 13,
        Mode1 = 14,
        Mode2 = 15,
        Mode3 = 16,
        Mode4 = 17,
        Mode5 = 18,
        Mode6 = 19,
        Mode7 = 20,
        Mode8 = 21,
        Forced = 22,
        Held = 23,
        Normal = 24,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum DNAHardwareType
    {
        /// <summary>
        /// None is 0 and so the default hardware type.
        /// </summary>
        None = 0,
        Controller = 1,
        ControllerTamper = 2,
        Card = 3,
        SubController = 4,
        SubControllerCabTamper = 5,
        SubControllerPowerTamper = 6,
        MonitorPoint = 7,
        ControlPoint = 8,
        Door = 9,
        DVR = 10,
        Contact = 11,
        Direct = 12,
        Rex1 = 13,
        Rex2 = 14,
        TimeSchedule = 15,
        Macro = 16,
        Trigger = 17,
        TriggerVariable = 18,
        MonitorPointGroup = 19,
        AccessArea = 20,
        AccessLevel = 21,
        Strike = 22,
        Relay = 23,
        Reader = 24,
        ThreatManager = 25,
        Site = 26,
        Floor = 27,
        UserCommand = 28,
        Station = 29,
        Channel = 30,
        Camera = 31,
        Expanded = 32,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum DNAHostBasedMacroType
    {
        /// <summary>
        /// Single member, so every valid value of this type is Keycards (0).
        /// </summary>
        Keycards = 0,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum DNAMPGMaskType
    {
        /// <summary>
        /// NotAvailable is 0 and the default mask type.
        /// </summary>
        NotAvailable = 0,
        Arm = 1,
        Forced = 2,
        Held = 3,
        Both = 4,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum DNANotification
    {
        /// <summary>
        /// Reports is the zero value, so default(DNANotification) is a real notification kind
        /// rather than an empty marker.
        /// </summary>
        Reports = 0,
        UserLogOn = 1,
        UserLogOff = 2,
        SetGuardAway = 3,
        SetGuardPresent = 4,
        RefreshBrowsers = 5,
        TextMsg = 6,
        DriverOnline = 7,
        DriverOffline = 8,
        SiteOnline = 9,
        SiteOffline = 10,
        StationOnline = 11,
        StationOffline = 12,
        StartupLogon = 13,
        AlarmHandling = 14,
        ConntrollerComm = 15,
        SubControllerComm = 16,
        SystemMessage = 17,
        TransG = 18,
        TranRcvG = 19,
        Masked = 20,
        Armed = 21,
        TransD = 22,
        TranRcvD = 23,
        Events = 24,
        AddinNew = 25,
        AddinMod = 26,
        AddinState = 27,
        AddinAlarm = 28,
        Other1 = 29,
        Other2 = 30,
        Other3 = 31,
        Other4 = 32,
        Other5 = 33,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum DNAPointTypes
    {
        /// <summary>
        /// BinaryInput is the default point type.
        /// </summary>
        BinaryInput = 0,
        BinaryOutput = 1,
        DigitalInput = 2,
        DigitalOutput = 3,
        Supervised = 4,
        AnalogInput = 5,
        AnalogOutput = 6,
        Text = 7,
        Date = 8,
        Camera = 9,
        Monitor = 10,
        DVR = 11,
        Other = 12,
        SubPanel = 13,
        Peripheral = 14,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum DNAReaderType
    {
        Normal = 0,
        Keypad = 1,
        TextKeypad = 2,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum DNASecurityLevel
    {
        /// <summary>
        /// Normal is 0 and ranks below Low in numeric order, so numeric comparisons do not follow
        /// the name order.
        /// </summary>
        Normal = 0,
        Low = 1,
        Medium = 2,
        High = 3,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum DNASiteConnectionType
    {
        /// <summary>
        /// Remote is the zero value and the default.
        /// </summary>
        Remote = 0,  // 00
        Local = 1,  // 01
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum DNATimeScheduleControl
    {
        /// <summary>
        /// TemporaryClear is the default control value.
        /// </summary>
        TemporaryClear = 0,  // 00
        TemporarySet = 1,  // 01
        OverrideClear = 2,  // 02
        OverrideSet = 3,  // 03
        ReturnToNormal = 4,  // 04
        Refresh = 5,  // 05
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum DNATimeScheduleMode
    {
        Off = 0,
        On = 1,
        Scan = 2,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum DirectControl
    {
        /// <summary>
        /// Add is 0, so an unassigned DirectControl means Add; None is 3, not the default.
        /// </summary>
        Add = 0,
        Remove = 1,
        Update = 2,
        None = 3,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum OperatorLevel
    {
        /// <summary>
        /// None is the default operator level.
        /// </summary>
        None = 0,
        System = 1,
        Regional = 2,
        Local = 3,
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum PendingAlarm
    {
        /// <summary>
        /// Acknowledge is the zero value and the default.
        /// </summary>
        Acknowledge = 0,  // 00
        Clear = 1,  // 01
        Dismiss = 2,  // 02
        ClearAll = 3,  // 03
    }
    [System.Reflection.Obfuscation(Exclude = true)]
    public enum SubscribeTo
    {
        /// <summary>
        /// Alarms is 0, so the default subscription is alarms only.
        /// </summary>
        Alarms = 0,
        Both = 1,
        Events = 2,
    }
}
#pragma warning restore 1591
#pragma warning disable 1591

namespace stdole
{
    /// <summary>
    /// A dispatch-only COM interface marked as an embedded type: with TypeIdentifier the runtime
    /// treats it as equivalent to other declarations carrying the same Guid. Calls go through
    /// IDispatch by DISPID, so member order here does not matter but each DispId must match the COM
    /// object. DefaultMember makes Handle the member used when reflection invokes the default
    /// member.
    /// </summary>
    [ComImport]
    [Guid("7BF80981-BF32-101A-8BBB-00AA00300CAB")]
    [DefaultMember("Handle")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeIdentifier]
    public interface IPictureDisp
    {
        // Properties
        int Handle
        {
            // DISPID 0 is the dispatch default value, which lines up with the DefaultMember
            // attribute.
            [DispId(0)]
            get;
        }

        /// <summary>
        /// Getter and setter share DISPID 2, so both route to the same dispatch member as a
        /// property get and a property put.
        /// </summary>
        int hPal
        {
            [DispId(2)]
            get;
            [DispId(2)]
            set;
        }

        /// <summary>
        /// Read-only, mapped to DISPID 3 and marshaled as a 16-bit value.
        /// </summary>
        short Type
        {
            [DispId(3)]
            get;
        }
    }
}
#pragma warning restore 1591
