/*
 * Holds one controller's settings and live status as private fields. Each field is exposed through
 * a virtual property. A setter writes the field and calls the inherited TriggerPropertyChanged
 * with the property's name, but only when the new value differs from the stored one. The
 * class-level attributes tie the object to two routes out of the process: [Serializable] lets
 * formatters persist the instance fields, and the XML-RPC.NET attributes govern how it maps to an
 * XML-RPC struct, where a missing member is treated as an error. No property checks its value
 * against another, so ranges and consistency are left to callers.
 */
using System;
using System.ComponentModel;
using System.Windows;
using CookComputing.XmlRpc;
using PrilaRio.dnaFusion.Flex.Common;

namespace PrilaRio.dnaFusion.Flex.V1
{
    // Auto generated "data model"
    [Serializable, System.Reflection.Obfuscation(Exclude = true), XmlRpcMissingMapping(MappingAction.Error)]
    public class DNAController : DNAHardware
    {
        /// <summary>
        /// Being const, these are static and compiled into each assembly that reads them, so they
        /// are never part of an object's serialized state. A caller also keeps the text it was
        /// built with even if this library later changes it.
        /// </summary>
        [NonSerialized]
        public const string FlexVersion = "1.26";
        /// <summary>
        /// The namespace is repeated here as plain text that the compiler does not link to the real
        /// namespace, so renaming the namespace leaves this string as it was.
        /// </summary>
        [NonSerialized]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

        /// <summary>
        /// None of these fields has an initializer. A new controller therefore starts with null
        /// strings, a null array and null flags object, zero integers, false booleans and the zero
        /// value of each enum, until a setter runs.
        /// </summary>
        string __AlarmText;
        DNAChannelTypes __AltConnectionType;
        string __AltPortCommString;
        int __AltPortPollDelay;
        int __AltPortRetryCount;
        bool __AltPortsEnabled;
        int __BaudRate;
        int[] __CardFormats;
        int __ChannelID;
        string __CommString;
        int __ConnectionStatus;
        DNAChannelTypes __ConnectionType;
        int __Controller;
        DNAControllerFlags __ControllerFlags;
        DNAControllerTypes __ControllerType;
        int __CurrentState;
        int __DaylightSavings;
        string __Description;
        int __GMTOffset;
        string __HomePage;
        int __HostMacro;
        bool __NotCommunicating;
        int __OfflineTime;
        int __PackedAddress;
        string __Password;
        int __PhysicalAddress;
        int __PinDigits;
        int __PollDelay;
        int __Port1Baud;
        int __Port2Baud;
        int __PrecisionQty;
        int __QtyACLevels;
        int __QtyAcr;
        int __QtyALPerCard;
        int __QtyCards;
        int __QtyCP;
        int __QtyElevatorAccessLevels;
        int __QtyElevatorFloors;
        int __QtyHolidays;
        int __QtyMonitorPointGroups;
        int __QtyMP;
        int __QtyMSP1;
        int __QtyProcedures;
        int __QtySIOs;
        int __QtyTransactions;
        int __QtyTriggers;
        int __RetryCount;
        int __Site;
        int __TamperStatus;
        int __TimeScheduleMacroID;
        int __TimeScheduleSet;
        int __UnreportedTransactions;
        
        /// <summary>
        /// Only the base constructor runs, so every property keeps the defaults noted at the fields
        /// until a caller assigns it.
        /// </summary>
        public DNAController() : base() { }
        /// <summary>
        /// String != compares contents. Assigning an equal string built elsewhere stores nothing
        /// and raises no notification, while going from null to an empty string does count as a
        /// change.
        /// </summary>
        public virtual string AlarmText
        {
            get { return __AlarmText; }
            set { if (__AlarmText != value) {
            __AlarmText = value;
            TriggerPropertyChanged("AlarmText");
            }
            }
        }
        
        /// <summary>
        /// Sends the enum by member name rather than by number, so both ends must agree on the
        /// names. Renaming a member of DNAChannelTypes changes what is written even if its number
        /// stays the same.
        /// </summary>
        [XmlRpcEnumMapping(EnumMapping.String)]
        public virtual DNAChannelTypes AltConnectionType
        {
            get { return __AltConnectionType; }
            set { if (__AltConnectionType != value) {
            __AltConnectionType = value;
            TriggerPropertyChanged("AltConnectionType");
            }
            }
        }
        
        /// <summary>
        /// Nothing in this class reads AltPortsEnabled before the Alt* values are set or returned,
        /// so these can hold values while the flag is false.
        /// </summary>
        public virtual string AltPortCommString
        {
            get { return __AltPortCommString; }
            set { if (__AltPortCommString != value) {
            __AltPortCommString = value;
            TriggerPropertyChanged("AltPortCommString");
            }
            }
        }
        
        /// <summary>
        /// Any int is accepted, including zero and negative values; no range is enforced here.
        /// </summary>
        public virtual int AltPortPollDelay
        {
            get { return __AltPortPollDelay; }
            set { if (__AltPortPollDelay != value) {
            __AltPortPollDelay = value;
            TriggerPropertyChanged("AltPortPollDelay");
            }
            }
        }
        
        public virtual int AltPortRetryCount
        {
            get { return __AltPortRetryCount; }
            set { if (__AltPortRetryCount != value) {
            __AltPortRetryCount = value;
            TriggerPropertyChanged("AltPortRetryCount");
            }
            }
        }
        
        public virtual bool AltPortsEnabled
        {
            get { return __AltPortsEnabled; }
            set { if (__AltPortsEnabled != value) {
            __AltPortsEnabled = value;
            TriggerPropertyChanged("AltPortsEnabled");
            }
            }
        }
        
        /// <summary>
        /// Stored apart from Port1Baud and Port2Baud; setting one of the three never updates the
        /// others.
        /// </summary>
        public virtual int BaudRate
        {
            get { return __BaudRate; }
            set { if (__BaudRate != value) {
            __BaudRate = value;
            TriggerPropertyChanged("BaudRate");
            }
            }
        }
        
        /// <summary>
        /// Arrays compare by reference. Replacing CardFormats with a new array holding the same
        /// numbers, say {1, 2} for {1, 2}, still raises a notification, while changing an element
        /// of the current array in place raises none. A null array is mapped to XML-RPC nil.
        /// </summary>
        [XmlRpcNullMapping(NullMappingAction.Nil)]
        public virtual int[] CardFormats
        {
            get { return __CardFormats; }
            set { if (__CardFormats != value) {
            __CardFormats = value;
            TriggerPropertyChanged("CardFormats");
            }
            }
        }
        
        public virtual int ChannelID
        {
            get { return __ChannelID; }
            set { if (__ChannelID != value) {
            __ChannelID = value;
            TriggerPropertyChanged("ChannelID");
            }
            }
        }
        
        public virtual string CommString
        {
            get { return __CommString; }
            set { if (__CommString != value) {
            __CommString = value;
            TriggerPropertyChanged("CommString");
            }
            }
        }
        
        /// <summary>
        /// A plain int with no enum behind it; whatever number is given is stored.
        /// </summary>
        public virtual int ConnectionStatus
        {
            get { return __ConnectionStatus; }
            set { if (__ConnectionStatus != value) {
            __ConnectionStatus = value;
            TriggerPropertyChanged("ConnectionStatus");
            }
            }
        }
        
        /// <summary>
        /// Also mapped by name, like AltConnectionType. The two are separate fields of the same
        /// enum type, so they may hold the same or different channel types.
        /// </summary>
        [XmlRpcEnumMapping(EnumMapping.String)]
        public virtual DNAChannelTypes ConnectionType
        {
            get { return __ConnectionType; }
            set { if (__ConnectionType != value) {
            __ConnectionType = value;
            TriggerPropertyChanged("ConnectionType");
            }
            }
        }
        
        public virtual int Controller
        {
            get { return __Controller; }
            set { if (__Controller != value) {
            __Controller = value;
            TriggerPropertyChanged("Controller");
            }
            }
        }
        
        /// <summary>
        /// Holds a reference to a separate DNAControllerFlags object whose own setters raise their
        /// own notifications. Flipping one of its flags does not pass through this setter, so no
        /// ControllerFlags notification comes from that. A null reference is mapped to XML-RPC nil.
        /// </summary>
        [XmlRpcNullMapping(NullMappingAction.Nil)]
        public virtual DNAControllerFlags ControllerFlags
        {
            get { return __ControllerFlags; }
            set { if (__ControllerFlags != value) {
            __ControllerFlags = value;
            TriggerPropertyChanged("ControllerFlags");
            }
            }
        }
        
        /// <summary>
        /// Mapped by member name, so the DNAControllerTypes names are what both ends must share.
        /// </summary>
        [XmlRpcEnumMapping(EnumMapping.String)]
        public virtual DNAControllerTypes ControllerType
        {
            get { return __ControllerType; }
            set { if (__ControllerType != value) {
            __ControllerType = value;
            TriggerPropertyChanged("ControllerType");
            }
            }
        }
        
        /// <summary>
        /// Status values use the same setter as configuration values, so a refresh that stores an
        /// unchanged state raises nothing.
        /// </summary>
        public virtual int CurrentState
        {
            get { return __CurrentState; }
            set { if (__CurrentState != value) {
            __CurrentState = value;
            TriggerPropertyChanged("CurrentState");
            }
            }
        }
        
        public virtual int DaylightSavings
        {
            get { return __DaylightSavings; }
            set { if (__DaylightSavings != value) {
            __DaylightSavings = value;
            TriggerPropertyChanged("DaylightSavings");
            }
            }
        }
        
        public virtual string Description
        {
            get { return __Description; }
            set { if (__Description != value) {
            __Description = value;
            TriggerPropertyChanged("Description");
            }
            }
        }
        
        /// <summary>
        /// A raw int with no unit conversion here. This class never combines it with
        /// DaylightSavings, so any adjustment has to be applied by callers.
        /// </summary>
        public virtual int GMTOffset
        {
            get { return __GMTOffset; }
            set { if (__GMTOffset != value) {
            __GMTOffset = value;
            TriggerPropertyChanged("GMTOffset");
            }
            }
        }
        
        public virtual string HomePage
        {
            get { return __HomePage; }
            set { if (__HomePage != value) {
            __HomePage = value;
            TriggerPropertyChanged("HomePage");
            }
            }
        }
        
        public virtual int HostMacro
        {
            get { return __HostMacro; }
            set { if (__HostMacro != value) {
            __HostMacro = value;
            TriggerPropertyChanged("HostMacro");
            }
            }
        }
        
        /// <summary>
        /// Kept apart from ConnectionStatus and never derived from it, so callers must set both if
        /// they are meant to agree.
        /// </summary>
        public virtual bool NotCommunicating
        {
            get { return __NotCommunicating; }
            set { if (__NotCommunicating != value) {
            __NotCommunicating = value;
            TriggerPropertyChanged("NotCommunicating");
            }
            }
        }
        
        public virtual int OfflineTime
        {
            get { return __OfflineTime; }
            set { if (__OfflineTime != value) {
            __OfflineTime = value;
            TriggerPropertyChanged("OfflineTime");
            }
            }
        }
        
        /// <summary>
        /// Not computed from PhysicalAddress or any other member; each address is set on its own.
        /// </summary>
        public virtual int PackedAddress
        {
            get { return __PackedAddress; }
            set { if (__PackedAddress != value) {
            __PackedAddress = value;
            TriggerPropertyChanged("PackedAddress");
            }
            }
        }
        
        /// <summary>
        /// A plain string field like the others, compared by content in the setter and stored on
        /// the object as given.
        /// </summary>
        public virtual string Password
        {
            get { return __Password; }
            set { if (__Password != value) {
            __Password = value;
            TriggerPropertyChanged("Password");
            }
            }
        }
        
        public virtual int PhysicalAddress
        {
            get { return __PhysicalAddress; }
            set { if (__PhysicalAddress != value) {
            __PhysicalAddress = value;
            TriggerPropertyChanged("PhysicalAddress");
            }
            }
        }
        
        public virtual int PinDigits
        {
            get { return __PinDigits; }
            set { if (__PinDigits != value) {
            __PinDigits = value;
            TriggerPropertyChanged("PinDigits");
            }
            }
        }
        
        public virtual int PollDelay
        {
            get { return __PollDelay; }
            set { if (__PollDelay != value) {
            __PollDelay = value;
            TriggerPropertyChanged("PollDelay");
            }
            }
        }
        
        /// <summary>
        /// Port1Baud and Port2Baud are independent of each other and of BaudRate.
        /// </summary>
        public virtual int Port1Baud
        {
            get { return __Port1Baud; }
            set { if (__Port1Baud != value) {
            __Port1Baud = value;
            TriggerPropertyChanged("Port1Baud");
            }
            }
        }
        
        public virtual int Port2Baud
        {
            get { return __Port2Baud; }
            set { if (__Port2Baud != value) {
            __Port2Baud = value;
            TriggerPropertyChanged("Port2Baud");
            }
            }
        }
        
        public virtual int PrecisionQty
        {
            get { return __PrecisionQty; }
            set { if (__PrecisionQty != value) {
            __PrecisionQty = value;
            TriggerPropertyChanged("PrecisionQty");
            }
            }
        }
        
        /// <summary>
        /// The Qty* counts are independent ints with no bounds here. Zero is both the default and a
        /// storable value, so assigning 0 to a fresh object raises no notification.
        /// </summary>
        public virtual int QtyACLevels
        {
            get { return __QtyACLevels; }
            set { if (__QtyACLevels != value) {
            __QtyACLevels = value;
            TriggerPropertyChanged("QtyACLevels");
            }
            }
        }
        
        public virtual int QtyAcr
        {
            get { return __QtyAcr; }
            set { if (__QtyAcr != value) {
            __QtyAcr = value;
            TriggerPropertyChanged("QtyAcr");
            }
            }
        }
        
        /// <summary>
        /// Not multiplied against QtyCards or QtyACLevels anywhere in this class; each count is
        /// stored as given.
        /// </summary>
        public virtual int QtyALPerCard
        {
            get { return __QtyALPerCard; }
            set { if (__QtyALPerCard != value) {
            __QtyALPerCard = value;
            TriggerPropertyChanged("QtyALPerCard");
            }
            }
        }
        
        public virtual int QtyCards
        {
            get { return __QtyCards; }
            set { if (__QtyCards != value) {
            __QtyCards = value;
            TriggerPropertyChanged("QtyCards");
            }
            }
        }
        
        public virtual int QtyCP
        {
            get { return __QtyCP; }
            set { if (__QtyCP != value) {
            __QtyCP = value;
            TriggerPropertyChanged("QtyCP");
            }
            }
        }
        
        public virtual int QtyElevatorAccessLevels
        {
            get { return __QtyElevatorAccessLevels; }
            set { if (__QtyElevatorAccessLevels != value) {
            __QtyElevatorAccessLevels = value;
            TriggerPropertyChanged("QtyElevatorAccessLevels");
            }
            }
        }
        
        /// <summary>
        /// Not checked against QtyElevatorAccessLevels; either may be larger.
        /// </summary>
        public virtual int QtyElevatorFloors
        {
            get { return __QtyElevatorFloors; }
            set { if (__QtyElevatorFloors != value) {
            __QtyElevatorFloors = value;
            TriggerPropertyChanged("QtyElevatorFloors");
            }
            }
        }
        
        public virtual int QtyHolidays
        {
            get { return __QtyHolidays; }
            set { if (__QtyHolidays != value) {
            __QtyHolidays = value;
            TriggerPropertyChanged("QtyHolidays");
            }
            }
        }
        
        public virtual int QtyMonitorPointGroups
        {
            get { return __QtyMonitorPointGroups; }
            set { if (__QtyMonitorPointGroups != value) {
            __QtyMonitorPointGroups = value;
            TriggerPropertyChanged("QtyMonitorPointGroups");
            }
            }
        }
        
        public virtual int QtyMP
        {
            get { return __QtyMP; }
            set { if (__QtyMP != value) {
            __QtyMP = value;
            TriggerPropertyChanged("QtyMP");
            }
            }
        }
        
        public virtual int QtyMSP1
        {
            get { return __QtyMSP1; }
            set { if (__QtyMSP1 != value) {
            __QtyMSP1 = value;
            TriggerPropertyChanged("QtyMSP1");
            }
            }
        }
        
        public virtual int QtyProcedures
        {
            get { return __QtyProcedures; }
            set { if (__QtyProcedures != value) {
            __QtyProcedures = value;
            TriggerPropertyChanged("QtyProcedures");
            }
            }
        }
        
        public virtual int QtySIOs
        {
            get { return __QtySIOs; }
            set { if (__QtySIOs != value) {
            __QtySIOs = value;
            TriggerPropertyChanged("QtySIOs");
            }
            }
        }
        
        public virtual int QtyTransactions
        {
            get { return __QtyTransactions; }
            set { if (__QtyTransactions != value) {
            __QtyTransactions = value;
            TriggerPropertyChanged("QtyTransactions");
            }
            }
        }
        
        public virtual int QtyTriggers
        {
            get { return __QtyTriggers; }
            set { if (__QtyTriggers != value) {
            __QtyTriggers = value;
            TriggerPropertyChanged("QtyTriggers");
            }
            }
        }
        
        /// <summary>
        /// RetryCount and PollDelay belong to the primary connection and are stored separately from
        /// AltPortRetryCount and AltPortPollDelay.
        /// </summary>
        public virtual int RetryCount
        {
            get { return __RetryCount; }
            set { if (__RetryCount != value) {
            __RetryCount = value;
            TriggerPropertyChanged("RetryCount");
            }
            }
        }
        
        /// <summary>
        /// Site and Controller are plain ints kept here only; nothing in the class looks them up or
        /// validates them.
        /// </summary>
        public virtual int Site
        {
            get { return __Site; }
            set { if (__Site != value) {
            __Site = value;
            TriggerPropertyChanged("Site");
            }
            }
        }
        
        public virtual int TamperStatus
        {
            get { return __TamperStatus; }
            set { if (__TamperStatus != value) {
            __TamperStatus = value;
            TriggerPropertyChanged("TamperStatus");
            }
            }
        }
        
        /// <summary>
        /// TimeScheduleMacroID and TimeScheduleSet are separate ints; setting one does not touch
        /// the other.
        /// </summary>
        public virtual int TimeScheduleMacroID
        {
            get { return __TimeScheduleMacroID; }
            set { if (__TimeScheduleMacroID != value) {
            __TimeScheduleMacroID = value;
            TriggerPropertyChanged("TimeScheduleMacroID");
            }
            }
        }
        
        public virtual int TimeScheduleSet
        {
            get { return __TimeScheduleSet; }
            set { if (__TimeScheduleSet != value) {
            __TimeScheduleSet = value;
            TriggerPropertyChanged("TimeScheduleSet");
            }
            }
        }
        
        /// <summary>
        /// Not checked against QtyTransactions, so a count above it, such as 500 against 100, is
        /// stored unchanged.
        /// </summary>
        public virtual int UnreportedTransactions
        {
            get { return __UnreportedTransactions; }
            set { if (__UnreportedTransactions != value) {
            __UnreportedTransactions = value;
            TriggerPropertyChanged("UnreportedTransactions");
            }
            }
        }
    }
}
