/*
 * Holds the configuration and live status of one elevator as a change-notifying model that travels
 * over XML-RPC, and sends control requests for that elevator to the Flex service. Every settable
 * property writes a private field and, when the value differs, calls TriggerPropertyChanged with
 * its name. The request methods share one shape. Each builds a fresh service proxy for the given
 * URL and starts an asynchronous call addressed by the current Site, Controller and ElevatorID.
 * Its completion handler then picks among the cancel, success and error callbacks.
 * ControlDoorModeCommand wraps ControlDoorMode for binding and enables itself only while Status
 * reports online and the cached profile grants elevator control.
 */
using System;
using System.Collections.Generic;
using PrilaRio.dnaFusion.Operators;
using Common;
using System.Threading;
using CookComputing.XmlRpc;

namespace PrilaRio.dnaFusion.Flex.V1
{
    /// <summary>
    /// Marked for binary serialization and for XML-RPC mapping. With MappingAction.Ignore, a struct
    /// that arrives without some of these members still deserializes, and those members keep their
    /// defaults instead of raising an error.
    /// </summary>
    [Serializable]
    [System.Reflection.Obfuscation(Exclude = true)]
    [XmlRpcMissingMapping(MappingAction.Ignore)]
    public class DNAElevator : DNAHardwareSecurity, IDNAStatus, IDoorType
    {
        /// <summary>
        /// Pairs a door mode with the text shown for it; in this class, instances are built only by
        /// CreateDoorModeSelections.
        /// </summary>
        public class DoorModeSelectionItem
        {
            public DNADoorMode Mode { get; set; }

            public string Description { get; set; }
        }

        /// <summary>
        /// Built once when the type is initialized and shared by every instance. A change made to
        /// this list object is therefore seen through every elevator.
        /// </summary>
        public static readonly List<DoorModeSelectionItem> DoorModes = CreateDoorModeSelections();

        [System.NonSerialized]
        public const string FlexVersion = "1.27";

        [System.NonSerialized]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

        /// <summary>
        /// Backing stores for the properties below. Each is read and written only through its own
        /// property in this class, so every change made here passes through that setter's equality
        /// test and notification.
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
        /// <summary>
        /// A plain stored number; nothing in this class derives it from Status or updates it when a
        /// request completes.
        /// </summary>
        private int __CurrentState;
        private int __DeactivateTriggerID;
        private int __DefaultLEDMode;
        private int __DefaultMode;
        private int __DelayToClose;
        private int __DenyCountFlags;
        private int __DenyCountTime;
        private string __Description;
        private int __DistributionMask;
        private int __DoorFlags;
        private int __DoorSubController;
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
        /// <summary>
        /// Kept separately from Status. The command's enabled check reads Status.Online, not this
        /// flag.
        /// </summary>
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

        /// <summary>
        /// Starts as a fresh DNAStatus, so Status is non-null until something assigns it. The
        /// command's enabled check reads Status.Online and relies on that.
        /// </summary>
        private DNAStatus _Status = new DNAStatus();

        /// <summary>
        /// This is the pattern for every property below except Status. The setter compares the new
        /// value with the stored one and only on a difference stores it and raises
        /// TriggerPropertyChanged with the property name. For example, setting ActivateTriggerID to
        /// 5 while it already holds 5 changes nothing and raises nothing.
        /// </summary>
        public virtual int ActivateTriggerID
        {
            get { return __ActivateTriggerID; }
            set
            {
                if (__ActivateTriggerID != value)
                {
                    __ActivateTriggerID = value;
                    TriggerPropertyChanged("ActivateTriggerID", true, true);
                }
            }
        }

        /// <summary>
        /// C# string != compares contents, so assigning equal text held in another string object
        /// raises no notification. Null and the empty string count as different values.
        /// </summary>
        public virtual string AlarmMedia
        {
            get { return __AlarmMedia; }
            set
            {
                if (__AlarmMedia != value)
                {
                    __AlarmMedia = value;
                    TriggerPropertyChanged("AlarmMedia", true, true);
                }
            }
        }

        public virtual string AlarmText
        {
            get { return __AlarmText; }
            set
            {
                if (__AlarmText != value)
                {
                    __AlarmText = value;
                    TriggerPropertyChanged("AlarmText", true, true);
                }
            }
        }

        public virtual int AltReaderNumber
        {
            get { return __AltReaderNumber; }
            set
            {
                if (__AltReaderNumber != value)
                {
                    __AltReaderNumber = value;
                    TriggerPropertyChanged("AltReaderNumber", true, true);
                }
            }
        }

        public virtual int AltReaderSpecification
        {
            get { return __AltReaderSpecification; }
            set
            {
                if (__AltReaderSpecification != value)
                {
                    __AltReaderSpecification = value;
                    TriggerPropertyChanged("AltReaderSpecification", true, true);
                }
            }
        }

        public virtual int AltReaderSubController
        {
            get { return __AltReaderSubController; }
            set
            {
                if (__AltReaderSubController != value)
                {
                    __AltReaderSubController = value;
                    TriggerPropertyChanged("AltReaderSubController", true, true);
                }
            }
        }

        public virtual int AntiPassbackMode
        {
            get { return __AntiPassbackMode; }
            set
            {
                if (__AntiPassbackMode != value)
                {
                    __AntiPassbackMode = value;
                    TriggerPropertyChanged("AntiPassbackMode", true, true);
                }
            }
        }

        public virtual int APBAreaIn
        {
            get { return __APBAreaIn; }
            set
            {
                if (__APBAreaIn != value)
                {
                    __APBAreaIn = value;
                    TriggerPropertyChanged("APBAreaIn", true, true);
                }
            }
        }

        public virtual int APBAreaTo
        {
            get { return __APBAreaTo; }
            set
            {
                if (__APBAreaTo != value)
                {
                    __APBAreaTo = value;
                    TriggerPropertyChanged("APBAreaTo", true, true);
                }
            }
        }

        public virtual int APBDelay
        {
            get { return __APBDelay; }
            set
            {
                if (__APBDelay != value)
                {
                    __APBDelay = value;
                    TriggerPropertyChanged("APBDelay", true, true);
                }
            }
        }

        public virtual int Camera
        {
            get { return __Camera; }
            set
            {
                if (__Camera != value)
                {
                    __Camera = value;
                    TriggerPropertyChanged("Camera", true, true);
                }
            }
        }

        public virtual int CardDataFormat
        {
            get { return __CardDataFormat; }
            set
            {
                if (__CardDataFormat != value)
                {
                    __CardDataFormat = value;
                    TriggerPropertyChanged("CardDataFormat", true, true);
                }
            }
        }

        /// <summary>
        /// XmlRpcEnumMapping(EnumMapping.String) makes XML-RPC carry this enum as the member's name
        /// text rather than its integer value.
        /// </summary>
        [XmlRpcEnumMapping(EnumMapping.String)]
        public virtual DNADoorConfig Configuration
        {
            get { return __Configuration; }
            set
            {
                if (__Configuration != value)
                {
                    __Configuration = value;
                    TriggerPropertyChanged("Configuration", true, true);
                }
            }
        }

        public virtual int ContactPoint
        {
            get { return __ContactPoint; }
            set
            {
                if (__ContactPoint != value)
                {
                    __ContactPoint = value;
                    TriggerPropertyChanged("ContactPoint", true, true);
                }
            }
        }

        /// <summary>
        /// Controller, like Site and ElevatorID, is read when a request method starts its call and
        /// is sent as part of the elevator's address. Changing it afterwards does not alter a
        /// request already begun.
        /// </summary>
        public virtual int Controller
        {
            get { return __Controller; }
            set
            {
                if (__Controller != value)
                {
                    __Controller = value;
                    TriggerPropertyChanged("Controller", true, true);
                }
            }
        }

        public virtual int CurrentState
        {
            get { return __CurrentState; }
            set
            {
                if (__CurrentState != value)
                {
                    __CurrentState = value;
                    TriggerPropertyChanged("CurrentState", true, true);
                }
            }
        }

        public virtual int DeactivateTriggerID
        {
            get { return __DeactivateTriggerID; }
            set
            {
                if (__DeactivateTriggerID != value)
                {
                    __DeactivateTriggerID = value;
                    TriggerPropertyChanged("DeactivateTriggerID", true, true);
                }
            }
        }

        public virtual int DefaultLEDMode
        {
            get { return __DefaultLEDMode; }
            set
            {
                if (__DefaultLEDMode != value)
                {
                    __DefaultLEDMode = value;
                    TriggerPropertyChanged("DefaultLEDMode", true, true);
                }
            }
        }

        public virtual int DefaultMode
        {
            get { return __DefaultMode; }
            set
            {
                if (__DefaultMode != value)
                {
                    __DefaultMode = value;
                    TriggerPropertyChanged("DefaultMode", true, true);
                }
            }
        }

        public virtual int DelayToClose
        {
            get { return __DelayToClose; }
            set
            {
                if (__DelayToClose != value)
                {
                    __DelayToClose = value;
                    TriggerPropertyChanged("DelayToClose", true, true);
                }
            }
        }

        public virtual int DenyCountFlags
        {
            get { return __DenyCountFlags; }
            set
            {
                if (__DenyCountFlags != value)
                {
                    __DenyCountFlags = value;
                    TriggerPropertyChanged("DenyCountFlags", true, true);
                }
            }
        }

        public virtual int DenyCountTime
        {
            get { return __DenyCountTime; }
            set
            {
                if (__DenyCountTime != value)
                {
                    __DenyCountTime = value;
                    TriggerPropertyChanged("DenyCountTime", true, true);
                }
            }
        }

        public virtual string Description
        {
            get { return __Description; }
            set
            {
                if (__Description != value)
                {
                    __Description = value;
                    TriggerPropertyChanged("Description", true, true);
                }
            }
        }

        public virtual int DistributionMask
        {
            get { return __DistributionMask; }
            set
            {
                if (__DistributionMask != value)
                {
                    __DistributionMask = value;
                    TriggerPropertyChanged("DistributionMask", true, true);
                }
            }
        }

        public virtual int DoorFlags
        {
            get { return __DoorFlags; }
            set
            {
                if (__DoorFlags != value)
                {
                    __DoorFlags = value;
                    TriggerPropertyChanged("DoorFlags", true, true);
                }
            }
        }

        public virtual int DoorSubController
        {
            get { return __DoorSubController; }
            set
            {
                if (__DoorSubController != value)
                {
                    __DoorSubController = value;
                    TriggerPropertyChanged("DoorSubController", true, true);
                }
            }
        }

        /// <summary>
        /// Not read by any method in this class; the request methods identify the elevator through
        /// ElevatorID alone.
        /// </summary>
        public virtual bool Elevator
        {
            get { return __Elevator; }
            set
            {
                if (__Elevator != value)
                {
                    __Elevator = value;
                    TriggerPropertyChanged("Elevator", true, true);
                }
            }
        }

        /// <summary>
        /// Passed as the elevator identifier, together with Site and Controller, by every request
        /// method in this class.
        /// </summary>
        public virtual int ElevatorID
        {
            get { return __ElevatorID; }
            set
            {
                if (__ElevatorID != value)
                {
                    __ElevatorID = value;
                    TriggerPropertyChanged("ElevatorID", true, true);
                }
            }
        }

        /// <summary>
        /// NullMappingAction.Error makes the XML-RPC mapping treat a null value here as an error
        /// instead of omitting the member. The setter casts both sides to object, so != compares
        /// identity rather than any equality the type defines. A different instance with equal
        /// contents therefore still counts as a change and is stored and announced.
        /// </summary>
        [XmlRpcNullMapping(NullMappingAction.Error)]
        public virtual DNADoorFlags Flags
        {
            get { return __Flags; }
            set
            {
                if ((object)__Flags != (object)value)
                {
                    __Flags = value;
                    TriggerPropertyChanged("Flags", true, true);
                }
            }
        }

        public virtual int FloorGroupFacilityCodeMode
        {
            get { return __FloorGroupFacilityCodeMode; }
            set
            {
                if (__FloorGroupFacilityCodeMode != value)
                {
                    __FloorGroupFacilityCodeMode = value;
                    TriggerPropertyChanged("FloorGroupFacilityCodeMode", true, true);
                }
            }
        }

        public virtual int FloorGroupOfflingMode
        {
            get { return __FloorGroupOfflingMode; }
            set
            {
                if (__FloorGroupOfflingMode != value)
                {
                    __FloorGroupOfflingMode = value;
                    TriggerPropertyChanged("FloorGroupOfflingMode", true, true);
                }
            }
        }

        public virtual int FloorGroupOverride
        {
            get { return __FloorGroupOverride; }
            set
            {
                if (__FloorGroupOverride != value)
                {
                    __FloorGroupOverride = value;
                    TriggerPropertyChanged("FloorGroupOverride", true, true);
                }
            }
        }

        public virtual int FloorQuantity
        {
            get { return __FloorQuantity; }
            set
            {
                if (__FloorQuantity != value)
                {
                    __FloorQuantity = value;
                    TriggerPropertyChanged("FloorQuantity", true, true);
                }
            }
        }

        public virtual string HomePage
        {
            get { return __HomePage; }
            set
            {
                if (__HomePage != value)
                {
                    __HomePage = value;
                    TriggerPropertyChanged("HomePage", true, true);
                }
            }
        }

        public virtual int HostMacro
        {
            get { return __HostMacro; }
            set
            {
                if (__HostMacro != value)
                {
                    __HostMacro = value;
                    TriggerPropertyChanged("HostMacro", true, true);
                }
            }
        }

        /// <summary>
        /// Arrays compare by reference. Assigning a new array raises a notification even when its
        /// elements match the old ones, while changing elements of the stored array in place raises
        /// none. A null value is treated as an error by the XML-RPC mapping.
        /// </summary>
        [XmlRpcNullMapping(NullMappingAction.Error)]
        public virtual DNAInputPoint[] InputPoints
        {
            get { return __InputPoints; }
            set
            {
                if (__InputPoints != value)
                {
                    __InputPoints = value;
                    TriggerPropertyChanged("InputPoints", true, true);
                }
            }
        }

        public virtual string Name
        {
            get { return __Name; }
            set
            {
                if (__Name != value)
                {
                    __Name = value;
                    TriggerPropertyChanged("Name", true, true);
                }
            }
        }

        public virtual bool NotCommunicating
        {
            get { return __NotCommunicating; }
            set
            {
                if (__NotCommunicating != value)
                {
                    __NotCommunicating = value;
                    TriggerPropertyChanged("NotCommunicating", true, true);
                }
            }
        }

        public virtual int OfflineMode
        {
            get { return __OfflineMode; }
            set
            {
                if (__OfflineMode != value)
                {
                    __OfflineMode = value;
                    TriggerPropertyChanged("OfflineMode", true, true);
                }
            }
        }

        /// <summary>
        /// Same reference-based change test and null rule as InputPoints.
        /// </summary>
        [XmlRpcNullMapping(NullMappingAction.Error)]
        public virtual DNAOutputPoint[] OutputPoints
        {
            get { return __OutputPoints; }
            set
            {
                if (__OutputPoints != value)
                {
                    __OutputPoints = value;
                    TriggerPropertyChanged("OutputPoints", true, true);
                }
            }
        }

        /// <summary>
        /// Raw packed form of the address. PackedAddressToStr formats it on every read and raises
        /// no change notification of its own when this value changes.
        /// </summary>
        public virtual int PackedAddress
        {
            get { return __PackedAddress; }
            set
            {
                if (__PackedAddress != value)
                {
                    __PackedAddress = value;
                    TriggerPropertyChanged("PackedAddress", true, true);
                }
            }
        }

        public virtual int PreAlarm
        {
            get { return __PreAlarm; }
            set
            {
                if (__PreAlarm != value)
                {
                    __PreAlarm = value;
                    TriggerPropertyChanged("PreAlarm", true, true);
                }
            }
        }

        public virtual int Priority
        {
            get { return __Priority; }
            set
            {
                if (__Priority != value)
                {
                    __Priority = value;
                    TriggerPropertyChanged("Priority", true, true);
                }
            }
        }

        public virtual int ReaderNumber
        {
            get { return __ReaderNumber; }
            set
            {
                if (__ReaderNumber != value)
                {
                    __ReaderNumber = value;
                    TriggerPropertyChanged("ReaderNumber", true, true);
                }
            }
        }

        /// <summary>
        /// Same reference-based change test and null rule as InputPoints.
        /// </summary>
        [XmlRpcNullMapping(NullMappingAction.Error)]
        public virtual DNAReader[] Readers
        {
            get { return __Readers; }
            set
            {
                if (__Readers != value)
                {
                    __Readers = value;
                    TriggerPropertyChanged("Readers", true, true);
                }
            }
        }

        public virtual int ReaderSubController
        {
            get { return __ReaderSubController; }
            set
            {
                if (__ReaderSubController != value)
                {
                    __ReaderSubController = value;
                    TriggerPropertyChanged("ReaderSubController", true, true);
                }
            }
        }

        public virtual int RightsMask
        {
            get { return __RightsMask; }
            set
            {
                if (__RightsMask != value)
                {
                    __RightsMask = value;
                    TriggerPropertyChanged("RightsMask", true, true);
                }
            }
        }

        public virtual int SelectionDelay
        {
            get { return __SelectionDelay; }
            set
            {
                if (__SelectionDelay != value)
                {
                    __SelectionDelay = value;
                    TriggerPropertyChanged("SelectionDelay", true, true);
                }
            }
        }

        public virtual int Site
        {
            get { return __Site; }
            set
            {
                if (__Site != value)
                {
                    __Site = value;
                    TriggerPropertyChanged("Site", true, true);
                }
            }
        }

        public virtual int StartingFloor
        {
            get { return __StartingFloor; }
            set
            {
                if (__StartingFloor != value)
                {
                    __StartingFloor = value;
                    TriggerPropertyChanged("StartingFloor", true, true);
                }
            }
        }

        public virtual int StrikeNumber
        {
            get { return __StrikeNumber; }
            set
            {
                if (__StrikeNumber != value)
                {
                    __StrikeNumber = value;
                    TriggerPropertyChanged("StrikeNumber", true, true);
                }
            }
        }

        public virtual int StrikeSubController
        {
            get { return __StrikeSubController; }
            set
            {
                if (__StrikeSubController != value)
                {
                    __StrikeSubController = value;
                    TriggerPropertyChanged("StrikeSubController", true, true);
                }
            }
        }

        public virtual int ThreatManager
        {
            get { return __ThreatManager; }
            set
            {
                if (__ThreatManager != value)
                {
                    __ThreatManager = value;
                    TriggerPropertyChanged("ThreatManager", true, true);
                }
            }
        }

        public virtual int TimeScheduleMacroID
        {
            get { return __TimeScheduleMacroID; }
            set
            {
                if (__TimeScheduleMacroID != value)
                {
                    __TimeScheduleMacroID = value;
                    TriggerPropertyChanged("TimeScheduleMacroID", true, true);
                }
            }
        }

        /// <summary>
        /// Unlike the other properties, this setter has no equality check. Every assignment, even
        /// of the same object, raises a Status notification. XmlSkip keeps it out of the XML form,
        /// and ControlDoorModeCommand is set to listen on this property.
        /// </summary>
        [XML.XmlSkip]
        public DNAStatus Status
        {
            get { return _Status; }
            set
            {
                _Status = value;
                TriggerPropertyChanged("Status", true, true);
            }
        }

        /// <summary>
        /// Sets the elevator's mode through the DNAFusion service's ControlElevatorMode call. The
        /// method returns as soon as the call is started, and results arrive only through the
        /// callbacks. The default token equals CancellationToken.None and never requests
        /// cancellation.
        /// </summary>
        public void ControlDoorMode(
            FlexAPI.APIKey apiKey, string url,
            DNADoorMode doorMode,
            Action callback, 
            Action<Exception> onException = null,
            Action onCanceled = null,
            CancellationToken cancellationToken = new CancellationToken())
        {
            // A new proxy is created for each call and captured by the completion lambda, which
            // needs this same instance to call the matching End method.
            var service = new FlexV1_DNAFusion { Url = url };
            // apiKey.ToString() runs before the call starts, so a null key throws straight to the
            // caller rather than reaching onException.
            service.BeginControlElevatorMode(
                apiKey.ToString(), Site, Controller,
                ElevatorID, doorMode,
                lAsyncResult =>
                {
                    try
                    {
                        // An aborted request is reported only through onCanceled and skips End and
                        // callback; with onCanceled null the abort passes silently. If the result
                        // is not an XmlRpcAsyncResult, the cast throws inside the try and the
                        // error goes to the catch.
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            if (onCanceled != null)
                                onCanceled();

                            return;
                        }

                        // End reports any failure of the request, such as a transport error or an
                        // XML-RPC fault, by throwing here.
                        service.EndControlElevatorMode(lAsyncResult);

                        // callback runs inside the try, so an exception it throws is also routed
                        // to onException.
                        if (callback != null)
                            callback();
                    }
                    catch (Exception ex)
                    {
                        // With no onException handler, the bare throw rethrows from inside the
                        // completion handler and keeps the original stack trace.
                        if (onException == null)
                            throw;

                        onException(ex);
                    }
                },
                null,
                cancellationToken);
        }

        /// <summary>
        /// Releases a temporary open or close for a elevator
        /// </summary>
        public void ControlDoorModeCancelTemporaryOverride(
            FlexAPI.APIKey apiKey, string url,
            Action callback,
            Action<Exception> onException = null,
            Action onCanceled = null,
            CancellationToken cancellationToken = new CancellationToken())
        {
            // Same proxy-per-call and completion shape as ControlDoorMode. Only the elevator's
            // address is sent, with no mode.
            var service = new FlexV1_DNAFusion { Url = url };
            service.BeginControlDoorModeCancelTemporaryOverride(
                apiKey.ToString(), Site, Controller, ElevatorID,
                lAsyncResult =>
                {
                    try
                    {
                        // Aborted requests go only to onCanceled; End, callback and onException
                        // are all skipped.
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            if (onCanceled != null)
                                onCanceled();

                            return;
                        }

                        // End surfaces a failed request as an exception. Together with any
                        // exception thrown by callback, it goes to onException or is rethrown.
                        service.EndControlDoorModeCancelTemporaryOverride(
                            lAsyncResult);

                        if (callback != null)
                            callback();
                    }
                    catch (Exception ex)
                    {
                        if (onException == null)
                            throw;

                        onException(ex);
                    }
                },
                null,
                cancellationToken);
        }

        /// <summary>
        /// Overrides a elevator with a temporary open or close by minutes
        /// </summary>
        public void ControlDoorModeTemporaryOverrideByMinutes(
            FlexAPI.APIKey apiKey, string url,
            DNADoorMode doorMode,
            int minutes,
            Action callback,
            Action<Exception> onException = null,
            Action onCanceled = null,
            CancellationToken cancellationToken = new CancellationToken())
        {
            var service = new FlexV1_DNAFusion { Url = url };
            // minutes is forwarded unchecked. This method applies no range or sign test, so zero
            // or a negative count reaches the service as given.
            service.BeginControlDoorModeTemporaryOverrideByMinutes(
                apiKey.ToString(),
                Site, Controller, ElevatorID,
                doorMode, minutes,
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            if (onCanceled != null)
                                onCanceled();

                            return;
                        }

                        service.EndControlDoorModeTemporaryOverrideByMinutes(
                            lAsyncResult);

                        if (callback != null)
                            callback();
                    }
                    catch (Exception ex)
                    {
                        if (onException == null)
                            throw;

                        onException(ex);
                    }
                },
                null,
                cancellationToken);
        }

        /// <summary>
        /// Overrides a elevator with a temporary open or close by time of day
        /// </summary>
        public void ControlDoorModeTemporaryOverrideByTimeOfDay(
            FlexAPI.APIKey apiKey, string url,
            DNADoorMode doorMode,
            DateTime timeOfDay,
            Action callback,
            Action<Exception> onException = null,
            Action onCanceled = null,
            CancellationToken cancellationToken = new CancellationToken())
        {
            var service = new FlexV1_DNAFusion { Url = url };
            // timeOfDay is forwarded as given. Neither its date part nor its Kind is adjusted here
            // before the XML-RPC mapping sends it.
            service.BeginControlDoorModeTemporaryOverrideByTimeOfDay(
                apiKey.ToString(),
                Site, Controller, ElevatorID,
                doorMode, timeOfDay,
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            if (onCanceled != null)
                                onCanceled();

                            return;
                        }

                        service.EndControlDoorModeTemporaryOverrideByTimeOfDay(
                            lAsyncResult);

                        if (callback != null)
                            callback();
                    }
                    catch (Exception ex)
                    {
                        if (onException == null)
                            throw;

                        onException(ex);
                    }
                },
                null,
                cancellationToken);
        }

        /// <summary>
        /// Sends the temporary override with a mode but with neither a minute count nor a time of
        /// day, unlike the ByMinutes and ByTimeOfDay variants. Otherwise it follows the same proxy
        /// and callback flow.
        /// </summary>
        public void ControlDoorModeTemporaryOverrideIndefinite(
            FlexAPI.APIKey apiKey, string url,
            DNADoorMode doorMode,
            Action callback,
            Action<Exception> onException = null,
            Action onCanceled = null,
            CancellationToken cancellationToken = new CancellationToken())
        {
            var service = new FlexV1_DNAFusion { Url = url };
            service.BeginControlDoorModeTemporaryOverrideIndefinite(
                apiKey.ToString(),
                Site, Controller, ElevatorID,
                doorMode,
                lAsyncResult =>
                {
                    try
                    {
                        // An aborted request returns here without calling End, so no error from it
                        // can reach onException.
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            if (onCanceled != null)
                                onCanceled();

                            return;
                        }

                        service.EndControlDoorModeTemporaryOverrideIndefinite(
                            lAsyncResult);

                        if (callback != null)
                            callback();
                    }
                    catch (Exception ex)
                    {
                        if (onException == null)
                            throw;

                        onException(ex);
                    }
                },
                null,
                cancellationToken);
        }

        /// <summary>
        /// Builds the eight selectable modes in list order, and each description is prefixed with
        /// its position from 1 to 8. The prefix is literal text and is not computed from the enum's
        /// numeric value, so reordering entries requires editing the prefixes by hand.
        /// </summary>
        private static List<DoorModeSelectionItem> CreateDoorModeSelections()
        {
            return new List<DoorModeSelectionItem>
            {
                new DoorModeSelectionItem { Mode = DNADoorMode.Disable, Description = "1 - Disabled" },
                new DoorModeSelectionItem { Mode = DNADoorMode.Unlocked, Description = "2 - Unlocked" },
                new DoorModeSelectionItem { Mode = DNADoorMode.Locked, Description = "3 - Locked" },
                new DoorModeSelectionItem { Mode = DNADoorMode.FacilityCodeOnly, Description = "4 - Facility Code Only" },
                new DoorModeSelectionItem { Mode = DNADoorMode.CardOnly, Description = "5 - Card Only" },
                new DoorModeSelectionItem { Mode = DNADoorMode.PinOnly, Description = "6 - Pin Only" },
                new DoorModeSelectionItem { Mode = DNADoorMode.CardAndPinRequired, Description = "7 - Card and Pin Required" },
                new DoorModeSelectionItem { Mode = DNADoorMode.CardOrPinRequired, Description = "8 - Card or Pin Required" },
            };
        }

        /// <summary>
        /// Fetches the elevator's points through the hardware service rather than the DNAFusion one
        /// and hands the returned DNAPoints to callback. With a null callback, the result is
        /// fetched and dropped.
        /// </summary>
        public void RetrievePoints(
            FlexAPI.APIKey apiKey, string url,
            Action<DNAPoints> callback, 
            Action<Exception> onException = null,
            Action onCanceled = null,
            CancellationToken cancellationToken = new CancellationToken())
        {
            var service = new FlexV1_Hardware { Url = url };
            service.BeginFindElevatorPoints(
                apiKey.ToString(), Site, Controller, ElevatorID,
                lAsyncResult =>
                {
                    try
                    {
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            if (onCanceled != null)
                                onCanceled();

                            return;
                        }

                        // points is whatever EndFindElevatorPoints returns. It is passed on
                        // without a null check.
                        var points = service.EndFindElevatorPoints(lAsyncResult);

                        if (callback != null)
                            callback(points);
                    }
                    catch (Exception ex)
                    {
                        if (onException == null)
                            throw;

                        onException(ex);
                    }
                },
                null,
                cancellationToken);
        }

        /// <summary>
        /// Requests a momentary unlock of the given floors. floors is passed as the same array
        /// reference, and this method makes no check for null, empty or duplicate entries.
        /// </summary>
        public void UnlockFloors(
            FlexAPI.APIKey apiKey, string url,
            int[] floors,
            Action callback,
            Action<Exception> onException = null,
            Action onCanceled = null,
            CancellationToken cancellationToken = new CancellationToken())
        {
            var service = new FlexV1_DNAFusion { Url = url };
            service.BeginMomentaryUnlockElevatorFloors(
                apiKey.ToString(),
                Site, Controller, ElevatorID, floors,
                lAsyncResult =>
                {
                    try
                    {
                        // As in the other request methods, an abort goes only to onCanceled; the
                        // floors request is neither ended nor reported as an error.
                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                        {
                            if (onCanceled != null)
                                onCanceled();

                            return;
                        }

                        service.EndMomentaryUnlockElevatorFloors(
                            lAsyncResult);

                        if (callback != null)
                            callback();
                    }
                    catch (Exception ex)
                    {
                        // Errors from End or from callback land here. Without onException, they
                        // propagate out of the completion handler.
                        if (onException == null)
                            throw;

                        onException(ex);
                    }
                },
                null,
                cancellationToken);
        }

        /// <summary>
        /// NonSerialized keeps the command out of binary serialization. A deserialized instance
        /// starts with null here, and the getter builds a new command on first use.
        /// </summary>
        [System.NonSerialized]
        DelegateCommand _ControlDoorModeCommand;

        /// <summary>
        /// Created lazily once per instance and reused on every later read.
        /// </summary>
        [XML.XmlSkip]
        public DelegateCommand ControlDoorModeCommand
        {
            get
            {
                if (_ControlDoorModeCommand == null)
                {
                    _ControlDoorModeCommand = new DelegateCommand(
                        p =>
                        {
                            // Executing resolves the API key and service URL at that moment, so
                            // configuration changes made after creation still apply. The parameter
                            // must be a boxed DNADoorMode: any other type makes the cast throw,
                            // and null throws on unboxing. The callback is null and no onException
                            // is passed, so a request failure is rethrown from the completion
                            // handler.
                            ControlDoorMode(
                                ServiceContainer.Resolve<FlexAPI.APIKey>(), ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl,
                                (DNADoorMode)p, null);
                        },
                        p =>
                        {
                            // CanExecute needs both conditions. Status must report online, and the
                            // permissions computed for GlobalElevatorControl against this elevator
                            // and the cached profile's rights must be enabled. An online elevator
                            // whose permission result has IsEnabled false stays disabled. The
                            // cache is resolved again on each evaluation.
                            var cache = ServiceContainer.Resolve<FlexAPI.ACachedData>();
                            return Status.Online && UserRightsExtension.ToControlPermissions(
                                UserRights.GlobalElevatorControl, this, cache.Profile.Rights).IsEnabled;
                        })
                    .ListenOn(this, p => p.Status);
                }

                return _ControlDoorModeCommand;
            }
        }

        /// <summary>
        /// Fully qualified because inside this class the name PackedAddress means the int property.
        /// The call formats that property's value and trims white space from both ends. The result
        /// is excluded from both XML and XML-RPC output and recomputed on each read.
        /// </summary>
        [XML.XmlSkip, CookComputing.XmlRpc.NonSerialized]
        public string PackedAddressToStr { get { return PrilaRio.dnaFusion.Flex.V1.PackedAddress.ToString(PackedAddress).Trim(); } }
    }
}
