/*
 * Holds a flat record of settings built on DNAHardwareSecurity for XML-RPC. Most of it is integers
 * for addresses, timings, modes and IDs; the rest is strings, a DNADoorConfig enum sent by name, a
 * nested DNADoorFlags, and arrays of input points, output points and readers. Each property is a
 * stored value with change notification: the class computes nothing and checks no ranges, so
 * related values stay consistent only if whoever fills them in keeps them so. Before
 * serialization, Flags and the three arrays must be non-null, because their null mapping raises an
 * error.
 */
using System;
using CookComputing.XmlRpc;
using PrilaRio.dnaFusion.Flex.Common;
using System.Reflection;

namespace PrilaRio.dnaFusion.Flex.V1
{
    /// <summary>
    /// MappingAction.Ignore lets deserialization accept a struct that omits members; the omitted
    /// ones keep their defaults, so a reply lacking InputPoints leaves that array null.
    /// </summary>
    [Serializable, XmlRpcMissingMapping(MappingAction.Ignore), Obfuscation( Exclude = true )]
    public class DNAElevator : DNAHardwareSecurity
    {
        /// <summary>
        /// Hides the constants of the same name that are reachable through the base chain; reads
        /// typed as DNAElevator get these values.
        /// </summary>
        [NonSerialized]
        new public const string FlexVersion = "1.26";

        [NonSerialized]
        new public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

        /// <summary>
        /// Defaults before any assignment are 0 for every int and the enum, false for the bools,
        /// and null for the strings, arrays and Flags.
        /// </summary>
        private int __ActivateTriggerID;
        private string __AlarmMedia;
        private string __AlarmText;
        private int __AltReaderNumber;
        private int __AltReaderSpecification;
        private int __AltReaderSubController;
        private int __AntiPassbackMode;
        private int __APBAreaIn;
        private int __APBAreaTo;
        private int __APBDelay;
        private int __Camera;
        private int __CardDataFormat;
        private DNADoorConfig __Configuration;
        private int __ContactPoint;
        private int __Controller;
        private int __CurrentState;
        private int __DeactivateTriggerID;
        private int __DefaultLEDMode;
        private int __DefaultMode;
        private int __DelayToClose;
        private int __DenyCountFlags;
        private int __DenyCountTime;
        private string __Description;
        private int __DistributionMask;
        /// <summary>
        /// The int DoorFlags and the DNADoorFlags object in __Flags are separate fields, and
        /// setting one never updates the other.
        /// </summary>
        private int __DoorFlags;
        private int __DoorSubController;
        /// <summary>
        /// The Elevator bool and ElevatorID are independent, so either may change without the
        /// other.
        /// </summary>
        private bool __Elevator;
        private int __ElevatorID;
        private DNADoorFlags __Flags;
        private int __FloorGroupFacilityCodeMode;
        private int __FloorGroupOfflingMode;
        private int __FloorGroupOverride;
        private int __FloorQuantity;
        private string __HomePage;
        private int __HostMacro;
        private DNAInputPoint[] __InputPoints;
        private string __Name;
        private bool __NotCommunicating;
        private int __OfflineMode;
        private DNAOutputPoint[] __OutputPoints;
        private int __PackedAddress;
        private int __PreAlarm;
        private int __Priority;
        private int __ReaderNumber;
        private DNAReader[] __Readers;
        private int __ReaderSubController;
        private int __RightsMask;
        private int __SelectionDelay;
        private int __Site;
        private int __StartingFloor;
        private int __StrikeNumber;
        private int __StrikeSubController;
        private int __ThreatManager;
        private int __TimeScheduleMacroID;

        virtual public int ActivateTriggerID
        {
            get { return __ActivateTriggerID; }
            // Pattern for every property below: the store and the notification happen only when
            // the new value differs. Setting ActivateTriggerID from 0 to 12 raises
            // "ActivateTriggerID" once; setting 12 again raises nothing.
            set { if (__ActivateTriggerID != value) { __ActivateTriggerID = value; TriggerPropertyChanged( "ActivateTriggerID" ); } }
        }

        virtual public string AlarmMedia
        {
            get { return __AlarmMedia; }
            // For strings, != compares contents, so another instance holding the same text raises
            // nothing, while going from null to "" does raise a notification, since null and ""
            // differ.
            set { if (__AlarmMedia != value) { __AlarmMedia = value; TriggerPropertyChanged( "AlarmMedia" ); } }
        }

        virtual public string AlarmText
        {
            get { return __AlarmText; }
            set { if (__AlarmText != value) { __AlarmText = value; TriggerPropertyChanged( "AlarmText" ); } }
        }

        virtual public int AltReaderNumber
        {
            get { return __AltReaderNumber; }
            // The AltReader values are stored apart from ReaderNumber and ReaderSubController; no
            // code here relates the two sets.
            set { if (__AltReaderNumber != value) { __AltReaderNumber = value; TriggerPropertyChanged( "AltReaderNumber" ); } }
        }

        virtual public int AltReaderSpecification
        {
            get { return __AltReaderSpecification; }
            set { if (__AltReaderSpecification != value) { __AltReaderSpecification = value; TriggerPropertyChanged( "AltReaderSpecification" ); } }
        }

        virtual public int AltReaderSubController
        {
            get { return __AltReaderSubController; }
            set { if (__AltReaderSubController != value) { __AltReaderSubController = value; TriggerPropertyChanged( "AltReaderSubController" ); } }
        }

        virtual public int AntiPassbackMode
        {
            get { return __AntiPassbackMode; }
            // AntiPassbackMode, APBAreaIn, APBAreaTo and APBDelay are not checked against one
            // another, so any combination is accepted.
            set { if (__AntiPassbackMode != value) { __AntiPassbackMode = value; TriggerPropertyChanged( "AntiPassbackMode" ); } }
        }

        virtual public int APBAreaIn
        {
            get { return __APBAreaIn; }
            set { if (__APBAreaIn != value) { __APBAreaIn = value; TriggerPropertyChanged( "APBAreaIn" ); } }
        }

        virtual public int APBAreaTo
        {
            get { return __APBAreaTo; }
            set { if (__APBAreaTo != value) { __APBAreaTo = value; TriggerPropertyChanged( "APBAreaTo" ); } }
        }

        virtual public int APBDelay
        {
            get { return __APBDelay; }
            set { if (__APBDelay != value) { __APBDelay = value; TriggerPropertyChanged( "APBDelay" ); } }
        }

        virtual public int Camera
        {
            get { return __Camera; }
            set { if (__Camera != value) { __Camera = value; TriggerPropertyChanged( "Camera" ); } }
        }

        virtual public int CardDataFormat
        {
            get { return __CardDataFormat; }
            set { if (__CardDataFormat != value) { __CardDataFormat = value; TriggerPropertyChanged( "CardDataFormat" ); } }
        }

        /// <summary>
        /// Sent as the DNADoorConfig member name, so renaming an enum member changes the wire value
        /// and breaks peers that expect the old name.
        /// </summary>
        [XmlRpcEnumMapping( EnumMapping.String )]
        virtual public DNADoorConfig Configuration
        {
            get { return __Configuration; }
            set { if (__Configuration != value) { __Configuration = value; TriggerPropertyChanged( "Configuration" ); } }
        }

        virtual public int ContactPoint
        {
            get { return __ContactPoint; }
            set { if (__ContactPoint != value) { __ContactPoint = value; TriggerPropertyChanged( "ContactPoint" ); } }
        }

        virtual public int Controller
        {
            get { return __Controller; }
            set { if (__Controller != value) { __Controller = value; TriggerPropertyChanged( "Controller" ); } }
        }

        virtual public int CurrentState
        {
            get { return __CurrentState; }
            // CurrentState changes only when something assigns it; nothing in this class updates
            // it on its own.
            set { if (__CurrentState != value) { __CurrentState = value; TriggerPropertyChanged( "CurrentState" ); } }
        }

        virtual public int DeactivateTriggerID
        {
            get { return __DeactivateTriggerID; }
            set { if (__DeactivateTriggerID != value) { __DeactivateTriggerID = value; TriggerPropertyChanged( "DeactivateTriggerID" ); } }
        }

        virtual public int DefaultLEDMode
        {
            get { return __DefaultLEDMode; }
            set { if (__DefaultLEDMode != value) { __DefaultLEDMode = value; TriggerPropertyChanged( "DefaultLEDMode" ); } }
        }

        virtual public int DefaultMode
        {
            get { return __DefaultMode; }
            set { if (__DefaultMode != value) { __DefaultMode = value; TriggerPropertyChanged( "DefaultMode" ); } }
        }

        virtual public int DelayToClose
        {
            get { return __DelayToClose; }
            set { if (__DelayToClose != value) { __DelayToClose = value; TriggerPropertyChanged( "DelayToClose" ); } }
        }

        /// <summary>
        /// DenyCountFlags and DenyCountTime are raw ints with no masking or range limit.
        /// </summary>
        virtual public int DenyCountFlags
        {
            get { return __DenyCountFlags; }
            set { if (__DenyCountFlags != value) { __DenyCountFlags = value; TriggerPropertyChanged( "DenyCountFlags" ); } }
        }

        virtual public int DenyCountTime
        {
            get { return __DenyCountTime; }
            set { if (__DenyCountTime != value) { __DenyCountTime = value; TriggerPropertyChanged( "DenyCountTime" ); } }
        }

        virtual public string Description
        {
            get { return __Description; }
            set { if (__Description != value) { __Description = value; TriggerPropertyChanged( "Description" ); } }
        }

        virtual public int DistributionMask
        {
            get { return __DistributionMask; }
            set { if (__DistributionMask != value) { __DistributionMask = value; TriggerPropertyChanged( "DistributionMask" ); } }
        }

        /// <summary>
        /// Changing this int leaves Flags untouched, so callers that read both must set both.
        /// </summary>
        virtual public int DoorFlags
        {
            get { return __DoorFlags; }
            set { if (__DoorFlags != value) { __DoorFlags = value; TriggerPropertyChanged( "DoorFlags" ); } }
        }

        virtual public int DoorSubController
        {
            get { return __DoorSubController; }
            set { if (__DoorSubController != value) { __DoorSubController = value; TriggerPropertyChanged( "DoorSubController" ); } }
        }

        virtual public bool Elevator
        {
            get { return __Elevator; }
            set { if (__Elevator != value) { __Elevator = value; TriggerPropertyChanged( "Elevator" ); } }
        }

        virtual public int ElevatorID
        {
            get { return __ElevatorID; }
            set { if (__ElevatorID != value) { __ElevatorID = value; TriggerPropertyChanged( "ElevatorID" ); } }
        }

        /// <summary>
        /// Null is refused when serializing, so Flags needs a DNADoorFlags instance even when every
        /// switch is false. Edits inside that instance notify its own listeners only.
        /// </summary>
        [XmlRpcNullMapping( NullMappingAction.Error )]
        virtual public DNADoorFlags Flags
        {
            get { return __Flags; }
            set { if (__Flags != value) { __Flags = value; TriggerPropertyChanged( "Flags" ); } }
        }

        virtual public int FloorGroupFacilityCodeMode
        {
            get { return __FloorGroupFacilityCodeMode; }
            set { if (__FloorGroupFacilityCodeMode != value) { __FloorGroupFacilityCodeMode = value; TriggerPropertyChanged( "FloorGroupFacilityCodeMode" ); } }
        }

        /// <summary>
        /// The property name and its notification literal carry the same spelling and must be
        /// renamed together, or listeners that match on the name stop firing.
        /// </summary>
        virtual public int FloorGroupOfflingMode
        {
            get { return __FloorGroupOfflingMode; }
            set { if (__FloorGroupOfflingMode != value) { __FloorGroupOfflingMode = value; TriggerPropertyChanged( "FloorGroupOfflingMode" ); } }
        }

        virtual public int FloorGroupOverride
        {
            get { return __FloorGroupOverride; }
            set { if (__FloorGroupOverride != value) { __FloorGroupOverride = value; TriggerPropertyChanged( "FloorGroupOverride" ); } }
        }

        /// <summary>
        /// FloorQuantity and StartingFloor take any int, so StartingFloor 10 with FloorQuantity 4
        /// is stored as given.
        /// </summary>
        virtual public int FloorQuantity
        {
            get { return __FloorQuantity; }
            set { if (__FloorQuantity != value) { __FloorQuantity = value; TriggerPropertyChanged( "FloorQuantity" ); } }
        }

        virtual public string HomePage
        {
            get { return __HomePage; }
            set { if (__HomePage != value) { __HomePage = value; TriggerPropertyChanged( "HomePage" ); } }
        }

        virtual public int HostMacro
        {
            get { return __HostMacro; }
            set { if (__HostMacro != value) { __HostMacro = value; TriggerPropertyChanged( "HostMacro" ); } }
        }

        /// <summary>
        /// Arrays compare by reference: writing InputPoints[0] raises nothing, and assigning the
        /// same array again is also skipped. A new array raises a notification even when its
        /// contents are equal. An empty array serializes, but null raises an error.
        /// </summary>
        [XmlRpcNullMapping( NullMappingAction.Error )]
        virtual public DNAInputPoint[] InputPoints
        {
            get { return __InputPoints; }
            set { if (__InputPoints != value) { __InputPoints = value; TriggerPropertyChanged( "InputPoints" ); } }
        }

        virtual public string Name
        {
            get { return __Name; }
            set { if (__Name != value) { __Name = value; TriggerPropertyChanged( "Name" ); } }
        }

        /// <summary>
        /// A plain stored flag: nothing in this class sets it from communication results.
        /// </summary>
        virtual public bool NotCommunicating
        {
            get { return __NotCommunicating; }
            set { if (__NotCommunicating != value) { __NotCommunicating = value; TriggerPropertyChanged( "NotCommunicating" ); } }
        }

        virtual public int OfflineMode
        {
            get { return __OfflineMode; }
            set { if (__OfflineMode != value) { __OfflineMode = value; TriggerPropertyChanged( "OfflineMode" ); } }
        }

        [XmlRpcNullMapping( NullMappingAction.Error )]
        virtual public DNAOutputPoint[] OutputPoints
        {
            // Same null rule and reference comparison as InputPoints.
            get { return __OutputPoints; }
            set { if (__OutputPoints != value) { __OutputPoints = value; TriggerPropertyChanged( "OutputPoints" ); } }
        }

        /// <summary>
        /// Stored exactly as given and not derived from Controller, Site or the sub-controller
        /// values.
        /// </summary>
        virtual public int PackedAddress
        {
            get { return __PackedAddress; }
            set { if (__PackedAddress != value) { __PackedAddress = value; TriggerPropertyChanged( "PackedAddress" ); } }
        }

        virtual public int PreAlarm
        {
            get { return __PreAlarm; }
            set { if (__PreAlarm != value) { __PreAlarm = value; TriggerPropertyChanged( "PreAlarm" ); } }
        }

        virtual public int Priority
        {
            get { return __Priority; }
            set { if (__Priority != value) { __Priority = value; TriggerPropertyChanged( "Priority" ); } }
        }

        virtual public int ReaderNumber
        {
            get { return __ReaderNumber; }
            set { if (__ReaderNumber != value) { __ReaderNumber = value; TriggerPropertyChanged( "ReaderNumber" ); } }
        }

        [XmlRpcNullMapping( NullMappingAction.Error )]
        virtual public DNAReader[] Readers
        {
            // Readers also compares by reference and raises an error on null during serialization;
            // replace the whole array to get a notification.
            get { return __Readers; }
            set { if (__Readers != value) { __Readers = value; TriggerPropertyChanged( "Readers" ); } }
        }

        virtual public int ReaderSubController
        {
            get { return __ReaderSubController; }
            set { if (__ReaderSubController != value) { __ReaderSubController = value; TriggerPropertyChanged( "ReaderSubController" ); } }
        }

        virtual public int RightsMask
        {
            // Kept as a whole int; no bits are masked or checked.
            get { return __RightsMask; }
            set { if (__RightsMask != value) { __RightsMask = value; TriggerPropertyChanged( "RightsMask" ); } }
        }

        virtual public int SelectionDelay
        {
            get { return __SelectionDelay; }
            // SelectionDelay takes any int, zero and negatives included.
            set { if (__SelectionDelay != value) { __SelectionDelay = value; TriggerPropertyChanged( "SelectionDelay" ); } }
        }

        virtual public int Site
        {
            get { return __Site; }
            set { if (__Site != value) { __Site = value; TriggerPropertyChanged( "Site" ); } }
        }

        virtual public int StartingFloor
        {
            get { return __StartingFloor; }
            set { if (__StartingFloor != value) { __StartingFloor = value; TriggerPropertyChanged( "StartingFloor" ); } }
        }

        virtual public int StrikeNumber
        {
            get { return __StrikeNumber; }
            set { if (__StrikeNumber != value) { __StrikeNumber = value; TriggerPropertyChanged( "StrikeNumber" ); } }
        }

        virtual public int StrikeSubController
        {
            get { return __StrikeSubController; }
            set { if (__StrikeSubController != value) { __StrikeSubController = value; TriggerPropertyChanged( "StrikeSubController" ); } }
        }

        virtual public int ThreatManager
        {
            get { return __ThreatManager; }
            set { if (__ThreatManager != value) { __ThreatManager = value; TriggerPropertyChanged( "ThreatManager" ); } }
        }

        virtual public int TimeScheduleMacroID
        {
            get { return __TimeScheduleMacroID; }
            // Like every setter here, this raises its notification after storing the value, so a
            // listener that reads TimeScheduleMacroID sees the new one.
            set { if (__TimeScheduleMacroID != value) { __TimeScheduleMacroID = value; TriggerPropertyChanged( "TimeScheduleMacroID" ); } }
        }
    }
}
