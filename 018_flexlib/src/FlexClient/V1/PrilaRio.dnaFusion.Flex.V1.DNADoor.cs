namespace PrilaRio.dnaFusion.Flex.V1
{
    using System ;
    using CookComputing.XmlRpc;

    /*
    <summary>
        This class represents the settings described in PORLib's PORLIB_DOOR Structure.  PORLIB_DOOR is combinination of all the Door
    Database Structures related to a specific door, it includes DOORREC, TC_CSREC, DREX_DOORREC, and           
    interlockRec_TYP            
    </summary>
    */
    [XmlRpcMissingMapping( MappingAction.Error )]
    [System.Reflection.Obfuscation(Exclude=true)]
    [System.Serializable]
    public partial class DNADoor : DNAHardwareSecurity {

        /*
        <summary>
            Used to mark the version of the class, only located on the base class, derived classes have the same version.
        </summary>
    */
        [System.NonSerialized]
        public const string FlexVersion = "1.26" ;
    
        /*
        <summary>
            Used to mark the dna library versioning of the class, only located on the base class, derived classes 
    have the same version.  
        </summary>
    */
        [System.NonSerialized]
        public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1" ;

    
        //attribute members
    
        private int                 __ActivateTriggerID ;
        /// <summary>
        /// These fields are the [Serializable] state, so their names and types are part of the
        /// binary-serialized form. Renaming or retyping one stops data written under the old name
        /// from loading into it.
        /// </summary>
        private int                 __ADAStrikeHeld ;
        private int                 __ADAStrikeTime ;
        private string              __AlarmMedia ;
        private string              __AlarmText ;
        private int                 __AltReaderNumber ;
        private int                 __AltReaderSpecification ;
        private int                 __AltReaderSubController ;
        private int                 __AntiPassbackMode ;
        private int                 __APBAreaIn ;
        private int                 __APBAreaTo ;
        private int                 __APBDelay ;
        private int                 __Camera ;
        private int                 __CardDataFormat ;
        private DNADoorConfig       __Configuration ;
        private int                 __Controller ;
        private int                 __CurrentState ;
        private int                 __DeactivateTriggerID ;
        private int                 __DefaultLEDMode ;
        private int                 __DefaultMode ;
        private int                 __DelayToClose ;
        private int                 __DenyCountFlags ;
        private int                 __DenyCountTime ;
        private string              __Description ;
        private int                 __DistributionMask ;
        private int                 __DoorFlags ;
        private int                 __DoorID ;
        private int                 __DoorNumber ;
        private int                 __DoorSubController ;
        private bool                __Elevator ;
        private DNADoorExtFlags     __ExtFlags ;
        private DNADoorFlags        __Flags ;
        private string              __HomePage ;
        private int                 __HostMacro ;
        private DNAInputPoint[]     __InputPoints ;
        private int                 __MaxStrike ;
        private int                 __MinStrike ;
        private DNAMPGMaskType      __MPGMaskType ;
        private string              __Name ;
        private bool                __NotCommunicating ;
        private int                 __OfflineMode ;
        private DNAOutputPoint[]    __OutputPoints ;
        private int                 __PackedAddress ;
        private int                 __PairReader ;
        private int                 __PreAlarm ;
        private int                 __Priority ;
        private int                 __ReaderNumber ;
        private DNAReader[]         __Readers ;
        private int                 __ReaderSubController ;
        private int                 __Rex0Number ;
        private int                 __Rex0Subcontroller ;
        private int                 __Rex0Timezone ;
        private int                 __Rex1Number ;
        private int                 __Rex1Subcontroller ;
        private int                 __Rex1Timezone ;
        private int                 __RightsMask ;
        private int                 __Site ;
        private int                 __StrikeMode ;
        private int                 __StrikeNumber ;
        private int                 __StrikeSubController ;
        private int                 __ThreatManager ;
        private int                 __TimeScheduleMacroID ;

        /*
        <summary>
            Unique trigger on this controller that will be activated when this input point becomes active.
        </summary>
    */
        public virtual int                ActivateTriggerID
        {
            // Every setter in this class stores the value and calls TriggerPropertyChanged only
            // when it differs from the stored one, so assigning the current value raises nothing.
            // The string passed is the property's own name and has to stay equal to it when the
            // property is renamed.
            get { return __ActivateTriggerID ; }
            set
            {
                // Int fields start at 0, so assigning 0 on a freshly constructed door raises no
                // notification even though the caller set it explicitly.
                if ( __ActivateTriggerID != value )
                {
                    __ActivateTriggerID = value ;
                    TriggerPropertyChanged( "ActivateTriggerID" ) ;
                }
            }
        }

        /*
        <summary>
            0=Not held | 1=Held
        </summary>
    */
        public virtual int                ADAStrikeHeld
        {
            // Documented values are 0 and 1, but the setter accepts and reports any int.
            get { return __ADAStrikeHeld ; }
            set
            {
                if ( __ADAStrikeHeld != value )
                {
                    __ADAStrikeHeld = value ;
                    TriggerPropertyChanged( "ADAStrikeHeld" ) ;
                }
            }
        }

        /*
        <summary>
            ADA strike time
        </summary>
    */
        public virtual int                ADAStrikeTime
        {
            get { return __ADAStrikeTime ; }
            set
            {
                if ( __ADAStrikeTime != value )
                {
                    __ADAStrikeTime = value ;
                    TriggerPropertyChanged( "ADAStrikeTime" ) ;
                }
            }
        }

        /*
        <summary>
            Path to media file to play audio when Alarm activates.  Path is relative the Astra Security Manager installation folder or to any folder in the PATH environment variable 
    for this process            
        </summary>
    */
        public virtual string             AlarmMedia
        {
            get { return __AlarmMedia ; }
            set
            {
                // String != compares contents, not references. An equal string from another
                // instance keeps the old reference and raises nothing. Null and the empty string
                // count as different, so switching between them does raise a change.
                if ( __AlarmMedia != value )
                {
                    __AlarmMedia = value ;
                    TriggerPropertyChanged( "AlarmMedia" ) ;
                }
            }
        }

        /*
        <summary>
            Text description of what to do when alarm activates
        </summary>
    */
        public virtual string             AlarmText
        {
            get { return __AlarmText ; }
            set
            {
                if ( __AlarmText != value )
                {
                    __AlarmText = value ;
                    TriggerPropertyChanged( "AlarmText" ) ;
                }
            }
        }

        /*
        <summary>
            Record number of the door’s alernate reader
        </summary>
    */
        public virtual int                AltReaderNumber
        {
            get { return __AltReaderNumber ; }
            set
            {
                if ( __AltReaderNumber != value )
                {
                    __AltReaderNumber = value ;
                    TriggerPropertyChanged( "AltReaderNumber" ) ;
                }
            }
        }

        /*
        <summary>
            Alternate Reader Specification
        </summary>
    */
        public virtual int                AltReaderSpecification
        {
            get { return __AltReaderSpecification ; }
            set
            {
                if ( __AltReaderSpecification != value )
                {
                    __AltReaderSpecification = value ;
                    TriggerPropertyChanged( "AltReaderSpecification" ) ;
                }
            }
        }

        /*
        <summary>
            subcontroller number of the door’s alternate reader
        </summary>
    */
        public virtual int                AltReaderSubController
        {
            get { return __AltReaderSubController ; }
            set
            {
                if ( __AltReaderSubController != value )
                {
                    __AltReaderSubController = value ;
                    TriggerPropertyChanged( "AltReaderSubController" ) ;
                }
            }
        }

        /*
        <summary>
            anti-passback mode
        </summary>
    */
        public virtual int                AntiPassbackMode
        {
            get { return __AntiPassbackMode ; }
            set
            {
                if ( __AntiPassbackMode != value )
                {
                    __AntiPassbackMode = value ;
                    TriggerPropertyChanged( "AntiPassbackMode" ) ;
                }
            }
        }

        /*
        <summary>
            Area to transfer card back to when anti-passback access is denied
        </summary>
    */
        public virtual int                APBAreaIn
        {
            get { return __APBAreaIn ; }
            set
            {
                if ( __APBAreaIn != value )
                {
                    __APBAreaIn = value ;
                    TriggerPropertyChanged( "APBAreaIn" ) ;
                }
            }
        }

        /*
        <summary>
            Area badge holder moves to if anti-passback returns access is allowed
        </summary>
    */
        public virtual int                APBAreaTo
        {
            get { return __APBAreaTo ; }
            set
            {
                if ( __APBAreaTo != value )
                {
                    __APBAreaTo = value ;
                    TriggerPropertyChanged( "APBAreaTo" ) ;
                }
            }
        }

        /*
        <summary>
            Anti-passback delay in seconds
        </summary>
    */
        public virtual int                APBDelay
        {
            // APBDelay is in seconds, unlike DelayToClose, which is in milliseconds.
            get { return __APBDelay ; }
            set
            {
                if ( __APBDelay != value )
                {
                    __APBDelay = value ;
                    TriggerPropertyChanged( "APBDelay" ) ;
                }
            }
        }

        /*
        <summary>
            The record number of the camera associated with this door.
        </summary>
    */
        public virtual int                Camera
        {
            get { return __Camera ; }
            set
            {
                if ( __Camera != value )
                {
                    __Camera = value ;
                    TriggerPropertyChanged( "Camera" ) ;
                }
            }
        }

        /*
        <summary>
            Card data format
        </summary>
    */
        public virtual int                CardDataFormat
        {
            get { return __CardDataFormat ; }
            set
            {
                if ( __CardDataFormat != value )
                {
                    __CardDataFormat = value ;
                    TriggerPropertyChanged( "CardDataFormat" ) ;
                }
            }
        }

        /*
        <summary>
            Enumerated control type of the door
        </summary>
    */

        [XmlRpcEnumMapping(EnumMapping.String)]
        public virtual DNADoorConfig      Configuration
        {
            // With EnumMapping.String this value travels over XML-RPC as the DNADoorConfig member
            // name rather than its number. Renaming a member changes what is sent, and an incoming
            // name with no matching member cannot map.
            get { return __Configuration ; }
            set
            {
                if ( __Configuration != value )
                {
                    __Configuration = value ;
                    TriggerPropertyChanged( "Configuration" ) ;
                }
            }
        }

        /*
        <summary>
            Controller Number
        </summary>
    */
        public virtual int                Controller
        {
            get { return __Controller ; }
            set
            {
                if ( __Controller != value )
                {
                    __Controller = value ;
                    TriggerPropertyChanged( "Controller" ) ;
                }
            }
        }

        /*
        <summary>
            The current value of this door state record
        </summary>
    */
        public virtual int                CurrentState
        {
            get { return __CurrentState ; }
            set
            {
                if ( __CurrentState != value )
                {
                    __CurrentState = value ;
                    TriggerPropertyChanged( "CurrentState" ) ;
                }
            }
        }

        /*
        <summary>
            Unique trigger on this controller that will be activated when this door activation expires.
        </summary>
    */
        public virtual int                DeactivateTriggerID
        {
            get { return __DeactivateTriggerID ; }
            set
            {
                if ( __DeactivateTriggerID != value )
                {
                    __DeactivateTriggerID = value ;
                    TriggerPropertyChanged( "DeactivateTriggerID" ) ;
                }
            }
        }

        /*
        <summary>
            Default LED Mode
        </summary>
    */
        public virtual int                DefaultLEDMode
        {
            get { return __DefaultLEDMode ; }
            set
            {
                if ( __DefaultLEDMode != value )
                {
                    __DefaultLEDMode = value ;
                    TriggerPropertyChanged( "DefaultLEDMode" ) ;
                }
            }
        }

        /*
        <summary>
            Default mode
        </summary>
    */
        public virtual int                DefaultMode
        {
            get { return __DefaultMode ; }
            set
            {
                if ( __DefaultMode != value )
                {
                    __DefaultMode = value ;
                    TriggerPropertyChanged( "DefaultMode" ) ;
                }
            }
        }

        /*
        <summary>
            Delay to close time on door before door held is in mS
        </summary>
    */
        public virtual int                DelayToClose
        {
            // Milliseconds here, while APBDelay and DenyCountTime are seconds. A 5 second delay is
            // 5000 here but 5 in those two.
            get { return __DelayToClose ; }
            set
            {
                if ( __DelayToClose != value )
                {
                    __DelayToClose = value ;
                    TriggerPropertyChanged( "DelayToClose" ) ;
                }
            }
        }

        /*
        <summary>
            Flags used in deny counter triggers
        </summary>
    */
        public virtual int                DenyCountFlags
        {
            get { return __DenyCountFlags ; }
            set
            {
                if ( __DenyCountFlags != value )
                {
                    __DenyCountFlags = value ;
                    TriggerPropertyChanged( "DenyCountFlags" ) ;
                }
            }
        }

        /*
        <summary>
            Seconds window for deny counts to occur.
        </summary>
    */
        public virtual int                DenyCountTime
        {
            // Seconds, the same unit as APBDelay. A value of 60 means deny counts are gathered
            // over one minute.
            get { return __DenyCountTime ; }
            set
            {
                if ( __DenyCountTime != value )
                {
                    __DenyCountTime = value ;
                    TriggerPropertyChanged( "DenyCountTime" ) ;
                }
            }
        }

        /*
        <summary>
            The long description text of the door
        </summary>
    */
        public virtual string             Description
        {
            get { return __Description ; }
            set
            {
                if ( __Description != value )
                {
                    __Description = value ;
                    TriggerPropertyChanged( "Description" ) ;
                }
            }
        }

        /*
        <summary>
            mask0x00
        </summary>
    */
        public virtual int                DistributionMask
        {
            get { return __DistributionMask ; }
            set
            {
                if ( __DistributionMask != value )
                {
                    __DistributionMask = value ;
                    TriggerPropertyChanged( "DistributionMask" ) ;
                }
            }
        }

        /*
        <summary>
            Flags for door behavior.
        </summary>
    */
        public virtual int                DoorFlags
        {
            get { return __DoorFlags ; }
            set
            {
                if ( __DoorFlags != value )
                {
                    __DoorFlags = value ;
                    TriggerPropertyChanged( "DoorFlags" ) ;
                }
            }
        }

        /*
        <summary>
            the door's unique identifier
        </summary>
    */
        public virtual int                DoorID
        {
            get { return __DoorID ; }
            set
            {
                if ( __DoorID != value )
                {
                    __DoorID = value ;
                    TriggerPropertyChanged( "DoorID" ) ;
                }
            }
        }

        /*
        <summary>
            Door Number index value
        </summary>
    */
        public virtual int                DoorNumber
        {
            get { return __DoorNumber ; }
            set
            {
                if ( __DoorNumber != value )
                {
                    __DoorNumber = value ;
                    TriggerPropertyChanged( "DoorNumber" ) ;
                }
            }
        }

        /*
        <summary>
            Door Sub Controller Number
        </summary>
    */
        public virtual int                DoorSubController
        {
            get { return __DoorSubController ; }
            set
            {
                if ( __DoorSubController != value )
                {
                    __DoorSubController = value ;
                    TriggerPropertyChanged( "DoorSubController" ) ;
                }
            }
        }

        /*
        <summary>
            Door was controlled on the basis of a floor button
        </summary>
    */
        public virtual bool               Elevator
        {
            get { return __Elevator ; }
            set
            {
                // Bool fields start false, so setting false on a new instance raises no
                // notification.
                if ( __Elevator != value )
                {
                    __Elevator = value ;
                    TriggerPropertyChanged( "Elevator" ) ;
                }
            }
        }

        /*
        <summary>
            The extended flags for the door
        </summary>
    */
        [XmlRpcNullMapping(NullMappingAction.Error)]
        public virtual DNADoorExtFlags    ExtFlags
        {
            // Whether != compares by value or by reference depends on DNADoorExtFlags' own
            // equality. NullMappingAction.Error makes the XML-RPC mapping reject a null here
            // instead of dropping the member.
            get { return __ExtFlags ; }
            set
            {
                if ( __ExtFlags != value )
                {
                    __ExtFlags = value ;
                    TriggerPropertyChanged( "ExtFlags" ) ;
                }
            }
        }

        /*
        <summary>
            Flags for the door
        </summary>
    */
        [XmlRpcNullMapping(NullMappingAction.Error)]
        public virtual DNADoorFlags       Flags
        {
            // As with ExtFlags, change detection follows DNADoorFlags' equality, and a null value
            // is a mapping error rather than an omitted member.
            get { return __Flags ; }
            set
            {
                if ( __Flags != value )
                {
                    __Flags = value ;
                    TriggerPropertyChanged( "Flags" ) ;
                }
            }
        }

        public virtual string             HomePage
        {
            // Same string rule as AlarmMedia: only a change in contents, or between null and a
            // value, raises a notification.
            get { return __HomePage ; }
            set
            {
                if ( __HomePage != value )
                {
                    __HomePage = value ;
                    TriggerPropertyChanged( "HomePage" ) ;
                }
            }
        }

        /*
        <summary>
            host macro number
        </summary>
    */
        public virtual int                HostMacro
        {
            get { return __HostMacro ; }
            set
            {
                if ( __HostMacro != value )
                {
                    __HostMacro = value ;
                    TriggerPropertyChanged( "HostMacro" ) ;
                }
            }
        }

        /*
        <summary>
            An array of Input Point objects, typically contains 3 objects, one for each strike relay.
        </summary>
    */
        [XmlRpcNullMapping(NullMappingAction.Error)]
        public virtual DNAInputPoint[]    InputPoints
        {
            // Arrays compare by reference. A new array with identical elements raises a change,
            // but replacing an element inside the current array raises none. The getter hands out
            // the stored array itself, so callers can alter it without any notification. The
            // parameterless constructor leaves this null, which NullMappingAction.Error turns into
            // a mapping error, so it must be assigned before the door is sent.
            get { return __InputPoints ; }
            set
            {
                if ( __InputPoints != value )
                {
                    __InputPoints = value ;
                    TriggerPropertyChanged( "InputPoints" ) ;
                }
            }
        }

        /*
        <summary>
            strike hold maximum value ( can only be 0 to 32,000 )
        </summary>
    */
        public virtual int                MaxStrike
        {
            // The 0 to 32,000 range is left to the caller. This setter stores any int, including
            // negatives and values above 32,000.
            get { return __MaxStrike ; }
            set
            {
                if ( __MaxStrike != value )
                {
                    __MaxStrike = value ;
                    TriggerPropertyChanged( "MaxStrike" ) ;
                }
            }
        }

        /*
        <summary>
            Min Strike Time
        </summary>
    */
        public virtual int                MinStrike
        {
            get { return __MinStrike ; }
            set
            {
                if ( __MinStrike != value )
                {
                    __MinStrike = value ;
                    TriggerPropertyChanged( "MinStrike" ) ;
                }
            }
        }

        /*
        <summary>
            Mask type for Multi-ID card reader data
        </summary>
    */

        [XmlRpcEnumMapping(EnumMapping.String)]
        public virtual DNAMPGMaskType     MPGMaskType
        {
            // Sent over XML-RPC as the DNAMPGMaskType member name, so renaming a member changes
            // the wire value.
            get { return __MPGMaskType ; }
            set
            {
                if ( __MPGMaskType != value )
                {
                    __MPGMaskType = value ;
                    TriggerPropertyChanged( "MPGMaskType" ) ;
                }
            }
        }

        /*
        <summary>
            The long name text of the door
        </summary>
    */
        public virtual string             Name
        {
            get { return __Name ; }
            set
            {
                if ( __Name != value )
                {
                    __Name = value ;
                    TriggerPropertyChanged( "Name" ) ;
                }
            }
        }

        /*
        <summary>
            Not Communicating Flag
        </summary>
    */
        public virtual bool               NotCommunicating
        {
            get { return __NotCommunicating ; }
            set
            {
                if ( __NotCommunicating != value )
                {
                    __NotCommunicating = value ;
                    TriggerPropertyChanged( "NotCommunicating" ) ;
                }
            }
        }

        /*
        <summary>
            Defines the initial behavior of the door when the controller loses network communication and determines a fall back behavior when the lock interface is not wired, 
    selecting Card and PIN mode will select card only when the lock interface is not wired (card is not counted as invalid)            
        </summary>
    */
        public virtual int                OfflineMode
        {
            get { return __OfflineMode ; }
            set
            {
                if ( __OfflineMode != value )
                {
                    __OfflineMode = value ;
                    TriggerPropertyChanged( "OfflineMode" ) ;
                }
            }
        }

        /*
        <summary>
            An array of Output Point objects, typically contains 1 object, the strike relay.
        </summary>
    */
        [XmlRpcNullMapping(NullMappingAction.Error)]
        public virtual DNAOutputPoint[]   OutputPoints
        {
            // Same reference rules as InputPoints: only assigning a different array raises a
            // change. It is also null after construction and must be set before XML-RPC sends the
            // door.
            get { return __OutputPoints ; }
            set
            {
                if ( __OutputPoints != value )
                {
                    __OutputPoints = value ;
                    TriggerPropertyChanged( "OutputPoints" ) ;
                }
            }
        }

        /*
        <summary>
            packed address
        </summary>
    */
        public virtual int                PackedAddress
        {
            get { return __PackedAddress ; }
            set
            {
                if ( __PackedAddress != value )
                {
                    __PackedAddress = value ;
                    TriggerPropertyChanged( "PackedAddress" ) ;
                }
            }
        }

        /*
        <summary>
            Reader number for a paired reader
        </summary>
    */
        public virtual int                PairReader
        {
            get { return __PairReader ; }
            set
            {
                if ( __PairReader != value )
                {
                    __PairReader = value ;
                    TriggerPropertyChanged( "PairReader" ) ;
                }
            }
        }

        /*
        <summary>
            Percent open Prealarm can be calculated as the difference between strike high (height off the ground of the strike) and prealarm minus strike low 
    (height off the ground of the strike)            
        </summary>
    */
        public virtual int                PreAlarm
        {
            get { return __PreAlarm ; }
            set
            {
                if ( __PreAlarm != value )
                {
                    __PreAlarm = value ;
                    TriggerPropertyChanged( "PreAlarm" ) ;
                }
            }
        }

        /*
        <summary>
            security priority assigned to this interlock
        </summary>
    */
        public virtual int                Priority
        {
            get { return __Priority ; }
            set
            {
                if ( __Priority != value )
                {
                    __Priority = value ;
                    TriggerPropertyChanged( "Priority" ) ;
                }
            }
        }

        /*
        <summary>
            Record number of the doors primary reader
        </summary>
    */
        public virtual int                ReaderNumber
        {
            get { return __ReaderNumber ; }
            set
            {
                if ( __ReaderNumber != value )
                {
                    __ReaderNumber = value ;
                    TriggerPropertyChanged( "ReaderNumber" ) ;
                }
            }
        }

        /*
        <summary>
            An array of Reader objects associated with this door.
        </summary>
    */
        [XmlRpcNullMapping(NullMappingAction.Error)]
        public virtual DNAReader[]        Readers
        {
            // Same reference rules as InputPoints. Editing a DNAReader held in this array raises
            // nothing at the door level, and a null array is a mapping error.
            get { return __Readers ; }
            set
            {
                if ( __Readers != value )
                {
                    __Readers = value ;
                    TriggerPropertyChanged( "Readers" ) ;
                }
            }
        }

        /*
        <summary>
            subcontroller number of the door’s primary reader
        </summary>
    */
        public virtual int                ReaderSubController
        {
            get { return __ReaderSubController ; }
            set
            {
                if ( __ReaderSubController != value )
                {
                    __ReaderSubController = value ;
                    TriggerPropertyChanged( "ReaderSubController" ) ;
                }
            }
        }

        /*
        <summary>
            Record number of the first DREX exit used by this door.
        </summary>
    */
        public virtual int                Rex0Number
        {
            get { return __Rex0Number ; }
            set
            {
                if ( __Rex0Number != value )
                {
                    __Rex0Number = value ;
                    TriggerPropertyChanged( "Rex0Number" ) ;
                }
            }
        }

        /*
        <summary>
            Subcontroller number of the first DREX exit used by this door.
        </summary>
    */
        public virtual int                Rex0Subcontroller
        {
            get { return __Rex0Subcontroller ; }
            set
            {
                if ( __Rex0Subcontroller != value )
                {
                    __Rex0Subcontroller = value ;
                    TriggerPropertyChanged( "Rex0Subcontroller" ) ;
                }
            }
        }

        /*
        <summary>
            Code of a timezone indicating when the first rex is enabled
        </summary>
    */
        public virtual int                Rex0Timezone
        {
            get { return __Rex0Timezone ; }
            set
            {
                if ( __Rex0Timezone != value )
                {
                    __Rex0Timezone = value ;
                    TriggerPropertyChanged( "Rex0Timezone" ) ;
                }
            }
        }

        /*
        <summary>
            Record number of the second DREX exit used by this door.
        </summary>
    */
        public virtual int                Rex1Number
        {
            get { return __Rex1Number ; }
            set
            {
                if ( __Rex1Number != value )
                {
                    __Rex1Number = value ;
                    TriggerPropertyChanged( "Rex1Number" ) ;
                }
            }
        }

        /*
        <summary>
            Subcontroller number of the second DREX exit used by this door.
        </summary>
    */
        public virtual int                Rex1Subcontroller
        {
            get { return __Rex1Subcontroller ; }
            set
            {
                if ( __Rex1Subcontroller != value )
                {
                    __Rex1Subcontroller = value ;
                    TriggerPropertyChanged( "Rex1Subcontroller" ) ;
                }
            }
        }

        /*
        <summary>
            Code of a timezone indicating when the second rex is enabled.
        </summary>
    */
        public virtual int                Rex1Timezone
        {
            get { return __Rex1Timezone ; }
            set
            {
                if ( __Rex1Timezone != value )
                {
                    __Rex1Timezone = value ;
                    TriggerPropertyChanged( "Rex1Timezone" ) ;
                }
            }
        }

        /*
        <summary>
            field used for site rights filtering.
        </summary>
    */
        public virtual int                RightsMask
        {
            get { return __RightsMask ; }
            set
            {
                if ( __RightsMask != value )
                {
                    __RightsMask = value ;
                    TriggerPropertyChanged( "RightsMask" ) ;
                }
            }
        }

        /*
        <summary>
            Site ID used in host messages to identify unique site.
        </summary>
    */
        public virtual int                Site
        {
            get { return __Site ; }
            set
            {
                if ( __Site != value )
                {
                    __Site = value ;
                    TriggerPropertyChanged( "Site" ) ;
                }
            }
        }

        /*
        <summary>
            Strike mode ( hold low or high voltage )
        </summary>
    */
        public virtual int                StrikeMode
        {
            get { return __StrikeMode ; }
            set
            {
                if ( __StrikeMode != value )
                {
                    __StrikeMode = value ;
                    TriggerPropertyChanged( "StrikeMode" ) ;
                }
            }
        }

        /*
        <summary>
            Strike Number index
        </summary>
    */
        public virtual int                StrikeNumber
        {
            get { return __StrikeNumber ; }
            set
            {
                if ( __StrikeNumber != value )
                {
                    __StrikeNumber = value ;
                    TriggerPropertyChanged( "StrikeNumber" ) ;
                }
            }
        }

        /*
        <summary>
            Strike Sub Controller Number
        </summary>
    */
        public virtual int                StrikeSubController
        {
            get { return __StrikeSubController ; }
            set
            {
                if ( __StrikeSubController != value )
                {
                    __StrikeSubController = value ;
                    TriggerPropertyChanged( "StrikeSubController" ) ;
                }
            }
        }

        /*
        <summary>
            the priority of the threat manager assigned to this intereface.
        </summary>
    */
        public virtual int                ThreatManager
        {
            get { return __ThreatManager ; }
            set
            {
                if ( __ThreatManager != value )
                {
                    __ThreatManager = value ;
                    TriggerPropertyChanged( "ThreatManager" ) ;
                }
            }
        }

        /*
        <summary>
            time zone macro ID used to control door.  Used if door configuration is set to timeZoneMacroConfig.            
        </summary>
    */
        public virtual int                TimeScheduleMacroID
        {
            // Stored whatever the Configuration value is. Nothing here checks that Configuration
            // selects the time zone macro control type when this is set.
            get { return __TimeScheduleMacroID ; }
            set
            {
                if ( __TimeScheduleMacroID != value )
                {
                    __TimeScheduleMacroID = value ;
                    TriggerPropertyChanged( "TimeScheduleMacroID" ) ;
                }
            }
        }

        /*
        <summary>
            Initializes a new default instance of the DNADoor class.
        </summary>
    */
        public DNADoor () {
    
        }

    }//!class

}//!ns
