using System;
using System.Linq.Expressions;
using System.Linq;
using System.Resources;
using System.Reflection;
using Common;
using FlexAPI;
using StringExtension = System.StringExtension;
using CookComputing.XmlRpc;

using System.Threading;
using System.ComponentModel;

namespace PrilaRio.dnaFusion.Flex
{
    namespace V1
    {

        //--- BEGIN TypeRecord ---
        /// <summary>TypeRecord</summary>
        /// <example><code>PrilaRio.dnaFusion.Flex.V1.TypeRecord</code></example>
        [Serializable]
        [XmlRpcMissingMapping (MappingAction.Ignore)]
        [System.Reflection.Obfuscation(Exclude = true)]
        public class TypeRecord : ComplexType, global::Common.Silverlight.ISelectionText
        {

            #region Version Information

            /// <summary>1.27</summary>
            [NonSerialized]
            public new const string FlexVersion = "1.27";

            /// <summary>PrilaRio.dnaFusion.Flex.V1</summary>
            [NonSerialized]
            public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

            #endregion

            #region Members

            /// <summary>the normal object ID</summary>
            public virtual int ID
            {
                get { return __ID; }
                // Change notification is raised only when the value differs, so assigning the
                // current ID is silent.
                set { if (!__ID.Equals(value)) { __ID = value; TriggerPropertyChanged("ID", true, true); } }
            }
            private int __ID;


            /// <summary>Description of the primary record.</summary>
            public virtual string Description
            {
                get { return __Description; }
                // != compares strings by value. Null and empty still count as different, so
                // switching between them raises a change.
                set { if (__Description != value) { __Description = value; TriggerPropertyChanged("Description", true, true); } }
            }
            private string __Description;

            #endregion


            /// <summary>
            /// When Description is empty by StringExtension.IsEmpty, falls back to the base
            /// ToString.
            /// </summary>
            public override string ToString()
            {
                if(!System.StringExtension.IsEmpty(Description))
                    return Description;
                return base.ToString();
            }

               /// <summary>
               /// Same rule as ToString, exposed to selection lists through ISelectionText; keep
               /// the two in step.
               /// </summary>
               public string SelectionText { 
                get{
                  if(!System.StringExtension.IsEmpty(Description))
                    return Description;
                  return base.ToString();

                }
            }
        }
        //--- END TypeRecord ---


        //--- BEGIN DNAHardware ---
        /// <summary>The base class for all hardware on the system.</summary>
        /// <example><code>PrilaRio.dnaFusion.Flex.V1.DNAHardware</code></example>
        [Serializable]
        [XmlRpcMissingMapping (MappingAction.Ignore)]
        [System.Reflection.Obfuscation(Exclude = true)]
        public class DNAHardware : ComplexType
        {

            #region Version Information

            /// <summary>1.27</summary>
            [NonSerialized]
            public new const string FlexVersion = "1.27";

            /// <summary>PrilaRio.dnaFusion.Flex.V1</summary>
            [NonSerialized]
            public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

            #endregion

        }
        //--- END DNAHardware ---


        //--- BEGIN DNAAccessArea ---
        /// <summary>Defines one access control area (antipassback or occupancy)</summary>
        /// <example><code>PrilaRio.dnaFusion.Flex.V1.DNAAccessArea</code></example>
        [Serializable]
        [XmlRpcMissingMapping (MappingAction.Ignore)]
        [System.Reflection.Obfuscation(Exclude = true)]
        public class DNAAccessArea : DNAHardware
        {

            #region Version Information

            /// <summary>1.27</summary>
            [NonSerialized]
            public new const string FlexVersion = "1.27";

            /// <summary>PrilaRio.dnaFusion.Flex.V1</summary>
            [NonSerialized]
            public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

            #endregion

            #region Members

            /// <summary>ID of system access area object.</summary>
            public virtual int AccessAreaID
            {
                get { return __AccessAreaID; }
                set { if (!__AccessAreaID.Equals(value)) { __AccessAreaID = value; TriggerPropertyChanged("AccessAreaID", true, true); } }
            }
            private int __AccessAreaID;


            
     public virtual int AccessControl
            {
                get { return __AccessControl; }
                set { if (!__AccessControl.Equals(value)) { __AccessControl = value; TriggerPropertyChanged("AccessControl", true, true); } }
            }
            private int __AccessControl;


            
            ///<Summary> Access area number </Summary>
     public virtual int AreaNumber
            {
                get { return __AreaNumber; }
                set { if (!__AreaNumber.Equals(value)) { __AreaNumber = value; TriggerPropertyChanged("AreaNumber", true, true); } }
            }
            private int __AreaNumber;


            
            ///<Summary> Point ID of camera to activate when access is granted </Summary>
     public virtual int Camera
            {
                get { return __Camera; }
                set { if (!__Camera.Equals(value)) { __Camera = value; TriggerPropertyChanged("Camera", true, true); } }
            }
            private int __Camera;


            
            ///<Summary> Controller ID of this access area </Summary>
     public virtual int Controller
            {
                get { return __Controller; }
                set { if (!__Controller.Equals(value)) { __Controller = value; TriggerPropertyChanged("Controller", true, true); } }
            }
            private int __Controller;


            
            ///<Summary> Current association of user to this access area </Summary>
     public virtual int CurrentState
            {
                get { return __CurrentState; }
                set { if (!__CurrentState.Equals(value)) { __CurrentState = value; TriggerPropertyChanged("CurrentState", true, true); } }
            }
            private int __CurrentState;


            
            ///<Summary> Point ID of control point that gives accountability of this area </Summary>
     public virtual long Custodian
            {
                // Custodian is a long here, unlike the int point IDs beside it.
                get { return __Custodian; }
                set { if (!__Custodian.Equals(value)) { __Custodian = value; TriggerPropertyChanged("Custodian", true, true); } }
            }
            private long __Custodian;


            
            ///<Summary> Text descriptor </Summary>
     public virtual string Description
            {
                get { return __Description; }
                set { if (__Description != value) { __Description = value; TriggerPropertyChanged("Description", true, true); } }
            }
            private string __Description;


            
            ///<Summary> Quadruple word, Mask range of sites where user badges are distributed </Summary>
     public virtual int DistributionMask
            {
                get { return __DistributionMask; }
                set { if (!__DistributionMask.Equals(value)) { __DistributionMask = value; TriggerPropertyChanged("DistributionMask", true, true); } }
            }
            private int __DistributionMask;


            
            ///<Summary> Host Macro config </Summary>
     public virtual int HostMacro
            {
                get { return __HostMacro; }
                set { if (!__HostMacro.Equals(value)) { __HostMacro = value; TriggerPropertyChanged("HostMacro", true, true); } }
            }
            private int __HostMacro;


            
            ///<Summary> 0 = Single occupancy only, 1 = Multi-occupancy allowed, 2 = Enable intelligent overrides </Summary>
    ///<summary>
    /// Possible Values:
    /// Single occupancy only
    /// Multi-occupancy allowed
    /// Enable intelligent overrides
    ///</summary>
     public virtual int MultiOccupancy
            {
                // Stored as a plain int. The setter accepts any value, including ones outside the
                // three listed.
                get { return __MultiOccupancy; }
                set { if (!__MultiOccupancy.Equals(value)) { __MultiOccupancy = value; TriggerPropertyChanged("MultiOccupancy", true, true); } }
            }
            private int __MultiOccupancy;


            
            ///<Summary> 0 = No Control, 1 = Antipassback, 2- = Occupany control </Summary>
    ///<summary>
    /// Possible Values:
    /// No Control
    /// Antipassback
    /// Occupany control.
    ///</summary>
     public virtual int OccupancyControl
            {
                // Not validated. Any int is stored and notified.
                get { return __OccupancyControl; }
                set { if (!__OccupancyControl.Equals(value)) { __OccupancyControl = value; TriggerPropertyChanged("OccupancyControl", true, true); } }
            }
            private int __OccupancyControl;


            
            ///<Summary> Lower limit causes green lamp flash red exit glow </Summary>
     public virtual int OccupancyDown
            {
                // OccupancyDown, OccupancyUp and OccupancyMax are not checked against each other
                // here.
                get { return __OccupancyDown; }
                set { if (!__OccupancyDown.Equals(value)) { __OccupancyDown = value; TriggerPropertyChanged("OccupancyDown", true, true); } }
            }
            private int __OccupancyDown;


            
            ///<Summary> ocupancy will not exceed this limit </Summary>
     public virtual int OccupancyMax
            {
                get { return __OccupancyMax; }
                set { if (!__OccupancyMax.Equals(value)) { __OccupancyMax = value; TriggerPropertyChanged("OccupancyMax", true, true); } }
            }
            private int __OccupancyMax;


            
            ///<Summary> The current occupancy in this area based on the CurrentState from the Pulse/Log events </Summary>
     public virtual int OccupancySet
            {
                get { return __OccupancySet; }
                set { if (!__OccupancySet.Equals(value)) { __OccupancySet = value; TriggerPropertyChanged("OccupancySet", true, true); } }
            }
            private int __OccupancySet;


            
            ///<Summary> Upper limit causes green lamp flash amd red exit glow </Summary>
     public virtual int OccupancyUp
            {
                get { return __OccupancyUp; }
                set { if (!__OccupancyUp.Equals(value)) { __OccupancyUp = value; TriggerPropertyChanged("OccupancyUp", true, true); } }
            }
            private int __OccupancyUp;


            
            ///<Summary> Site | Reader (8 digit) </Summary>
     public virtual long PackedAddress
            {
                // A long here, while DNAInputPoint and DNAOutputPoint hold PackedAddress as int.
                // Copying a value between them needs a range check.
                get { return __PackedAddress; }
                set { if (!__PackedAddress.Equals(value)) { __PackedAddress = value; TriggerPropertyChanged("PackedAddress", true, true); } }
            }
            private long __PackedAddress;


            
            ///<Summary> Exit relay </Summary>
     public virtual int RelayPoint
            {
                get { return __RelayPoint; }
                set { if (!__RelayPoint.Equals(value)) { __RelayPoint = value; TriggerPropertyChanged("RelayPoint", true, true); } }
            }
            private int __RelayPoint;


            
            ///<Summary> SIO 2003 interface board 0-3, 2003-II is 0-15, 768-775 = LON Route / Relay Pack </Summary>
     public virtual int RelaySIO
            {
                get { return __RelaySIO; }
                set { if (!__RelaySIO.Equals(value)) { __RelaySIO = value; TriggerPropertyChanged("RelaySIO", true, true); } }
            }
            private int __RelaySIO;


            
            ///<Summary> RightsMask of controller </Summary>
     public virtual long RightsMask
            {
                // A long here but an int on the point classes.
                get { return __RightsMask; }
                set { if (!__RightsMask.Equals(value)) { __RightsMask = value; TriggerPropertyChanged("RightsMask", true, true); } }
            }
            private long __RightsMask;


            
            ///<Summary> Site number </Summary>
     public virtual int Site
            {
                get { return __Site; }
                set { if (!__Site.Equals(value)) { __Site = value; TriggerPropertyChanged("Site", true, true); } }
            }
            private int __Site;


            
            ///<Summary> ID number (if any) having ability to ignore patrol </Summary>
     public virtual int SpecialUser
            {
                get { return __SpecialUser; }
                set { if (!__SpecialUser.Equals(value)) { __SpecialUser = value; TriggerPropertyChanged("SpecialUser", true, true); } }
            }
            private int __SpecialUser;


            
            ///<Summary> Key Access Card Tokenizer (0x4XXXYYYYYYYYYY) </Summary>
     public virtual long ThreatManager
            {
                // A long here but an int on the point classes. The setter does not enforce the
                // format in the comment above.
                get { return __ThreatManager; }
                set { if (!__ThreatManager.Equals(value)) { __ThreatManager = value; TriggerPropertyChanged("ThreatManager", true, true); } }
            }
            private long __ThreatManager;


            
     public virtual long TSMacroID
            {
                get { return __TSMacroID; }
                set { if (!__TSMacroID.Equals(value)) { __TSMacroID = value; TriggerPropertyChanged("TSMacroID", true, true); } }
            }
            private long __TSMacroID;


            
            ///<Summary> Second, optional </Summary>
     public virtual int WaitTime
            {
                // Stored as given, with no unit conversion.
                get { return __WaitTime; }
                set { if (!__WaitTime.Equals(value)) { __WaitTime = value; TriggerPropertyChanged("WaitTime", true, true); } }
            }
            private int __WaitTime;



            #endregion

        }
        //--- END DNAAccessArea ---


        //--- BEGIN DNAInputPoint ---
        /// <summary>An input point is an analog or digital point used for gathering information such as alarm, entry, heat, motion, or smoke sensors. Digital Input Points reside on a Controller and are used for supervising a single contact input, using resistors for open and short condition detection. Input Points may also be configured to send information to a host computer via serial or network issued messages.</summary>
        /// <example><code>PrilaRio.dnaFusion.Flex.V1.DNAInputPoint</code></example>
        [Serializable]
        [XmlRpcMissingMapping (MappingAction.Ignore)]
        [System.Reflection.Obfuscation(Exclude = true)]
        public class DNAInputPoint : DNAHardware, IDNAStatus
        {

            #region Version Information

            /// <summary>1.27</summary>
            [NonSerialized]
            public new const string FlexVersion = "1.27";

            /// <summary>PrilaRio.dnaFusion.Flex.V1</summary>
            [NonSerialized]
            public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

            #endregion

            #region Members

            /// <summary>Alarm media file path if used, varies by application.</summary>
            public virtual string AlarmMedia
            {
                get { return __AlarmMedia; }
                set { if (__AlarmMedia != value) { __AlarmMedia = value; TriggerPropertyChanged("AlarmMedia", true, true); } }
            }
            private string __AlarmMedia;


            /// <summary>Custom Alarm text message to pass to the 3rd party application as VA Display OEM.</summary>
            public virtual string AlarmText
            {
                get { return __AlarmText; }
                set { if (__AlarmText != value) { __AlarmText = value; TriggerPropertyChanged("AlarmText", true, true); } }
            }
            private string __AlarmText;


            /// <summary>used once with Random Selection - turn on/off this point if randomly selected</summary>
            public virtual bool BumpNow
            {
                get { return __BumpNow; }
                set { if (!__BumpNow.Equals(value)) { __BumpNow = value; TriggerPropertyChanged("BumpNow", true, true); } }
            }
            private bool __BumpNow;


            /// <summary>PointID of camera alike</summary>
            public virtual int Camera
            {
                get { return __Camera; }
                set { if (!__Camera.Equals(value)) { __Camera = value; TriggerPropertyChanged("Camera", true, true); } }
            }
            private int __Camera;


            /// <summary>Controller that this point is connected to</summary>
            public virtual int Controller
            {
                get { return __Controller; }
                set { if (!__Controller.Equals(value)) { __Controller = value; TriggerPropertyChanged("Controller", true, true); } }
            }
            private int __Controller;


            /// <summary>State that the point is currently in</summary>
            public virtual int CurrentState
            {
                get { return __CurrentState; }
                set { if (!__CurrentState.Equals(value)) { __CurrentState = value; TriggerPropertyChanged("CurrentState", true, true); } }
            }
            private int __CurrentState;


            /// <summary>Textual description</summary>
            public virtual string Description
            {
                get { return __Description; }
                set { if (__Description != value) { __Description = value; TriggerPropertyChanged("Description", true, true); } }
            }
            private string __Description;


            /// <summary>Quadruple word, Mask range of sites where user badges are distributed</summary>
            public virtual int DistributionMask
            {
                get { return __DistributionMask; }
                set { if (!__DistributionMask.Equals(value)) { __DistributionMask = value; TriggerPropertyChanged("DistributionMask", true, true); } }
            }
            private int __DistributionMask;


            /// <summary>ID number from database</summary>
            public virtual int DoorID
            {
                get { return __DoorID; }
                set { if (!__DoorID.Equals(value)) { __DoorID = value; TriggerPropertyChanged("DoorID", true, true); } }
            }
            private int __DoorID;


            /// <summary>Delay before alarm</summary>
            public virtual int EntryDelay
            {
                get { return __EntryDelay; }
                set { if (!__EntryDelay.Equals(value)) { __EntryDelay = value; TriggerPropertyChanged("EntryDelay", true, true); } }
            }
            private int __EntryDelay;


            /// <summary>Exit delay of access from within</summary>
            public virtual int ExitDelay
            {
                get { return __ExitDelay; }
                set { if (!__ExitDelay.Equals(value)) { __ExitDelay = value; TriggerPropertyChanged("ExitDelay", true, true); } }
            }
            private int __ExitDelay;


            /// <summary>Flag for setting options for individual hardware point configurations and schedules.</summary>
            [XmlRpcNullMapping(NullMappingAction.Ignore)]
            public virtual DNAPointFlags Flags
            {
                get { return __Flags; }
                // Compared by reference. A different DNAPointFlags with equal contents still
                // raises a change, while edits inside the same instance raise nothing on this
                // property.
                set { if (__Flags != value) { __Flags = value; TriggerPropertyChanged("Flags", true, true); } }
            }
            private DNAPointFlags __Flags;


            /// <summary>How long to hold Relay after event</summary>
            public virtual int HoldTime
            {
                get { return __HoldTime; }
                set { if (!__HoldTime.Equals(value)) { __HoldTime = value; TriggerPropertyChanged("HoldTime", true, true); } }
            }
            private int __HoldTime;


            /// <summary>2nd level information web site</summary>
            public virtual string HomePage
            {
                get { return __HomePage; }
                set { if (__HomePage != value) { __HomePage = value; TriggerPropertyChanged("HomePage", true, true); } }
            }
            private string __HomePage;


            /// <summary>Point of panic or duress macro config</summary>
            public virtual int HostMacro
            {
                get { return __HostMacro; }
                set { if (!__HostMacro.Equals(value)) { __HostMacro = value; TriggerPropertyChanged("HostMacro", true, true); } }
            }
            private int __HostMacro;


            public virtual int InputType
            {
                get { return __InputType; }
                set { if (!__InputType.Equals(value)) { __InputType = value; TriggerPropertyChanged("InputType", true, true); } }
            }
            private int __InputType;


            /// <summary>0 = no latching, 1 = latching upwards, 2 = latching changes</summary>
            public virtual int LatchingMode
            {
                get { return __LatchingMode; }
                set { if (!__LatchingMode.Equals(value)) { __LatchingMode = value; TriggerPropertyChanged("LatchingMode", true, true); } }
            }
            private int __LatchingMode;


            /// <summary>Set storage hints</summary>
            public virtual int LogSpecification
            {
                get { return __LogSpecification; }
                set { if (!__LogSpecification.Equals(value)) { __LogSpecification = value; TriggerPropertyChanged("LogSpecification", true, true); } }
            }
            private int __LogSpecification;


            /// <summary>Multiple Point Group Type Mask, defines how the point will be combined with other points(AND/OR‚Ä¶) See options in other definitions</summary>
            [XmlRpcEnumMapping (EnumMapping.String)]
            public virtual DNAMPGMaskType MPGMaskType
            {
                // Sent as the enum member's name rather than its number, so renaming a
                // DNAMPGMaskType member changes what goes over the wire.
                get { return __MPGMaskType; }
                set { if (!__MPGMaskType.Equals(value)) { __MPGMaskType = value; TriggerPropertyChanged("MPGMaskType", true, true); } }
            }
            private DNAMPGMaskType __MPGMaskType;


            /// <summary>If communication is interrupted this point will not be able to report, or will report onto the host</summary>
            public virtual bool NotCommunicating
            {
                get { return __NotCommunicating; }
                set { if (!__NotCommunicating.Equals(value)) { __NotCommunicating = value; TriggerPropertyChanged("NotCommunicating", true, true); } }
            }
            private bool __NotCommunicating;


            /// <summary>Quad word: Site | PointNumber</summary>
            public virtual int PackedAddress
            {
                get { return __PackedAddress; }
                set { if (!__PackedAddress.Equals(value)) { __PackedAddress = value; TriggerPropertyChanged("PackedAddress", true, true); } }
            }
            private int __PackedAddress;


            /// <summary>Multiple Point Group Member</summary>
            public virtual int PointNumber
            {
                get { return __PointNumber; }
                set { if (!__PointNumber.Equals(value)) { __PointNumber = value; TriggerPropertyChanged("PointNumber", true, true); } }
            }
            private int __PointNumber;


            public virtual int PointType
            {
                get { return __PointType; }
                set { if (!__PointType.Equals(value)) { __PointType = value; TriggerPropertyChanged("PointType", true, true); } }
            }
            private int __PointType;


            /// <summary>from 0 - 40</summary>
            public virtual int Priority
            {
                // The 0-40 range is not enforced by the setter.
                get { return __Priority; }
                set { if (!__Priority.Equals(value)) { __Priority = value; TriggerPropertyChanged("Priority", true, true); } }
            }
            private int __Priority;


            /// <summary>Double word</summary>
            public virtual int RightsMask
            {
                get { return __RightsMask; }
                set { if (!__RightsMask.Equals(value)) { __RightsMask = value; TriggerPropertyChanged("RightsMask", true, true); } }
            }
            private int __RightsMask;


            /// <summary>to extend from 20 - 40</summary>
            public virtual int Sensitivity
            {
                // The range in the comment is not enforced by the setter.
                get { return __Sensitivity; }
                set { if (!__Sensitivity.Equals(value)) { __Sensitivity = value; TriggerPropertyChanged("Sensitivity", true, true); } }
            }
            private int __Sensitivity;


            /// <summary>Site # of controller command</summary>
            public virtual int Site
            {
                get { return __Site; }
                set { if (!__Site.Equals(value)) { __Site = value; TriggerPropertyChanged("Site", true, true); } }
            }
            private int __Site;


            /// <summary>Which subcontroller of the controller, 0-31 for CU, 0-9 for AU, 0-3 for SPIDER</summary>
            public virtual int SubController
            {
                // Ranges depend on the controller type and are not checked here.
                get { return __SubController; }
                set { if (!__SubController.Equals(value)) { __SubController = value; TriggerPropertyChanged("SubController", true, true); } }
            }
            private int __SubController;


            /// <summary>Key Access Card Tokenizer (0x4XXXYYYYYYYYYY)</summary>
            public virtual int ThreatManager
            {
                // An int here, while DNAAccessArea holds ThreatManager as a long.
                get { return __ThreatManager; }
                set { if (!__ThreatManager.Equals(value)) { __ThreatManager = value; TriggerPropertyChanged("ThreatManager", true, true); } }
            }
            private int __ThreatManager;


            public virtual int TimeScheduleMacroID
            {
                get { return __TimeScheduleMacroID; }
                set { if (!__TimeScheduleMacroID.Equals(value)) { __TimeScheduleMacroID = value; TriggerPropertyChanged("TimeScheduleMacroID", true, true); } }
            }
            private int __TimeScheduleMacroID;

             ///<summary>Contains the current online status of the DNAFusion point hardware.</summary>
            [PrilaRio.XML.XmlSkip] 
            public DNAStatus Status { 
              get { return _Status; } 
              set { 
                // Notifies on every assignment, even of the same instance, unlike the other
                // members.
                _Status = value; 
                TriggerPropertyChanged("Status", true, true);
              } 
            }
            /// <summary>
            /// Starts as a new DNAStatus, so MaskPointCommand's CanExecute can read Status.Online
            /// from construction on. Assigning null would make that check throw.
            /// </summary>
            private DNAStatus _Status = new DNAStatus();

            #endregion

            #region Commands

              /// <summary>Sends the command to DNAFusion to mask the given input point.</summary>
             public void Mask(APIKey apiKey, string url, bool AArm, Action callback, Action<Exception> onException = null, Action onCanceled = null, CancellationToken cancellationToken = default(CancellationToken)) {
        

                        // A new service proxy per call, pointed at the given url.
                        FlexV1_DNAFusion service = new FlexV1_DNAFusion() { Url = url };

                            // Site, Controller, SubController and PointNumber are read when the
                            // call starts. Later changes to them do not alter the request in
                            // flight.
                            service.BeginControlPointMask(
                                apiKey.ToString(),
                                Site,Controller,SubController,PointNumber,AArm,
                                lAsyncResult => {
                                    try {
                                        // An aborted request reports only through onCanceled; End
                                        // and callback are skipped.
                                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                                        {
                                            if (onCanceled != null) onCanceled();
                                            return;
                                        }
                                        service.EndControlPointMask(lAsyncResult);
                                        // An exception thrown by callback is caught below and
                                        // routed like a service failure.
                                        if (callback != null) callback();
                                    } catch (Exception ex) {
                                        // Without onException the exception is rethrown inside the
                                        // async completion, where the caller of Mask cannot catch
                                        // it. MaskPointCommand passes no onException.
                                        if (onException == null) throw;
                                        onException(ex);
                                    }
                                },
                                null, cancellationToken
                            );
          }
           
            
             /// <summary>Sends the Mask command to the persistent DNAFusion service.</summary>
             public DelegateCommand MaskPointCommand { get { if (_MaskPointCommand == null) _MaskPointCommand = new DelegateCommand(p => Mask(ServiceContainer.Resolve<APIKey>(), ServiceContainer.Resolve<Config>().ServiceUrl, (bool)p, null), p => Status.Online).ListenOn(this, p => p.Status); return _MaskPointCommand; } } private DelegateCommand _MaskPointCommand;
            #endregion

        }
        //--- END DNAInputPoint ---


        //--- BEGIN DNAPointFlags ---
        /// <summary>Input Point Hardware configuration</summary>
        /// <example><code>PrilaRio.dnaFusion.Flex.V1.DNAPointFlags</code></example>
        [Serializable]
        [XmlRpcMissingMapping (MappingAction.Ignore)]
        [System.Reflection.Obfuscation(Exclude = true)]
        public class DNAPointFlags : ComplexType
        {

            #region Version Information

            /// <summary>1.27</summary>
            [NonSerialized]
            public new const string FlexVersion = "1.27";

            /// <summary>PrilaRio.dnaFusion.Flex.V1</summary>
            [NonSerialized]
            public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

            #endregion

            #region Members

            /// <summary>True to Enable latching point.  This writes to the flash repeatedly, therefore this function is not used, rather the last logical state is used as the default state.</summary>
            public virtual bool Watch
            {
                get { return __Watch; }
                set { if (!__Watch.Equals(value)) { __Watch = value; TriggerPropertyChanged("Watch", true, true); } }
            }
            private bool __Watch;


            ///<summary>
            /// Possible Values:
            /// (Case 1) Inputs are normally in the closed circuit state (default).
            /// (Case 2) Inputs are normally in the open circuit state
            ///</summary>
            [XmlRpcEnumMapping (EnumMapping.String)]
            public virtual DNAAlarmSetting AlarmSetting
            {
                // Sent as the enum member's name, so DNAAlarmSetting names are part of the wire
                // format.
                get { return __AlarmSetting; }
                set { if (!__AlarmSetting.Equals(value)) { __AlarmSetting = value; TriggerPropertyChanged("AlarmSetting", true, true); } }
            }
            private DNAAlarmSetting __AlarmSetting;


            /// <summary>Allowed Alarm States (as bit mask ‚Äì see most recent Flex_Constants file for complete definitions)</summary>
            ///<summary>
            /// Possible Values:
            /// Allow Alarm State
            /// Allow Trouble State
            /// Allow Short State
            /// Allow Open State
            /// Allow MPG Open State
            /// Allow Secure State
            /// Allow Forced State
            /// Allow Alarm Return State
            /// Allow Trouble Return State
            /// Allow Short Return State
            /// Allow Open Return State*
            /// Allow MPG Open Return State*
            ///* These events are reported through Queued Event Processing.
            ///</summary>
            [XmlRpcNullMapping (NullMappingAction.Ignore)]
            public virtual DNAAlarmStates AlarmStates
            {
                // Compared by reference. A null AlarmStates is left out of the XML-RPC struct
                // instead of being sent as a member.
                get { return __AlarmStates; }
                set { if (__AlarmStates != value) { __AlarmStates = value; TriggerPropertyChanged("AlarmStates", true, true); } }
            }
            private DNAAlarmStates __AlarmStates;


            public virtual bool NoLoad
            {
                get { return __NoLoad; }
                set { if (!__NoLoad.Equals(value)) { __NoLoad = value; TriggerPropertyChanged("NoLoad", true, true); } }
            }
            private bool __NoLoad;



            #endregion

        }
        //--- END DNAPointFlags ---


        //--- BEGIN DNAOutputPoint ---
        /// <summary>An output point is a signaling point used for reporting information such as alarm, entry, heat, motion, or smoke sensors. Signal points reside on a Controller and may also be used for enabling points within the system. Signal Points also may be configured to report information to a host computer via serial or network messaging in a 3rd party application.</summary>
        /// <example><code>PrilaRio.dnaFusion.Flex.V1.DNAOutputPoint</code></example>
        [Serializable]
        [XmlRpcMissingMapping (MappingAction.Ignore)]
        [System.Reflection.Obfuscation(Exclude = true)]
        public class DNAOutputPoint : DNAHardware, IDNAStatus
        {

            #region Version Information

            /// <summary>1.27</summary>
            [NonSerialized]
            public new const string FlexVersion = "1.27";

            /// <summary>PrilaRio.dnaFusion.Flex.V1</summary>
            [NonSerialized]
            public new const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

            #endregion

            #region Members

            /// <summary>Custom OEM Display text used for VA communications.</summary>
            public virtual string AlarmText
            {
                get { return __AlarmText; }
                set { if (__AlarmText != value) { __AlarmText = value; TriggerPropertyChanged("AlarmText", true, true); } }
            }
            private string __AlarmText;


            public virtual int Camera
            {
                get { return __Camera; }
                set { if (!__Camera.Equals(value)) { __Camera = value; TriggerPropertyChanged("Camera", true, true); } }
            }
            private int __Camera;


            /// <summary>controller that this point is connected to</summary>
            public virtual int Controller
            {
                get { return __Controller; }
                set { if (!__Controller.Equals(value)) { __Controller = value; TriggerPropertyChanged("Controller", true, true); } }
            }
            private int __Controller;


            /// <summary>State that the point is currently in</summary>
            public virtual int CurrentState
            {
                get { return __CurrentState; }
                set { if (!__CurrentState.Equals(value)) { __CurrentState = value; TriggerPropertyChanged("CurrentState", true, true); } }
            }
            private int __CurrentState;


            /// <summary>Textual display of database field</summary>
            public virtual string Description
            {
                get { return __Description; }
                set { if (__Description != value) { __Description = value; TriggerPropertyChanged("Description", true, true); } }
            }
            private string __Description;


            /// <summary>Quadruple word, Mask range of sites where user badges are distributed</summary>
            public virtual int DistributionMask
            {
                get { return __DistributionMask; }
                set { if (!__DistributionMask.Equals(value)) { __DistributionMask = value; TriggerPropertyChanged("DistributionMask", true, true); } }
            }
            private int __DistributionMask;


            public virtual int DoorID
            {
                get { return __DoorID; }
                set { if (!__DoorID.Equals(value)) { __DoorID = value; TriggerPropertyChanged("DoorID", true, true); } }
            }
            private int __DoorID;


            /// <summary>
            /// A null Flags is omitted from the XML-RPC struct instead of being sent as a member.
            /// </summary>
            [XmlRpcNullMapping (NullMappingAction.Ignore)]
            public virtual DNAPointFlags Flags
            {
                get { return __Flags; }
                // Compared by reference, as on DNAInputPoint. Changes inside the same
                // DNAPointFlags raise nothing here.
                set { if (__Flags != value) { __Flags = value; TriggerPropertyChanged("Flags", true, true); } }
            }
            private DNAPointFlags __Flags;


            public virtual string HomePage
            {
                get { return __HomePage; }
                set { if (__HomePage != value) { __HomePage = value; TriggerPropertyChanged("HomePage", true, true); } }
            }
            private string __HomePage;


            public virtual int HostMacro
            {
                get { return __HostMacro; }
                set { if (!__HostMacro.Equals(value)) { __HostMacro = value; TriggerPropertyChanged("HostMacro", true, true); } }
            }
            private int __HostMacro;


            public virtual int Mode
            {
                get { return __Mode; }
                set { if (!__Mode.Equals(value)) { __Mode = value; TriggerPropertyChanged("Mode", true, true); } }
            }
            private int __Mode;


            public virtual bool NotCommunicating
            {
                get { return __NotCommunicating; }
                set { if (!__NotCommunicating.Equals(value)) { __NotCommunicating = value; TriggerPropertyChanged("NotCommunicating", true, true); } }
            }
            private bool __NotCommunicating;


            public virtual int OutputType
            {
                get { return __OutputType; }
                set { if (!__OutputType.Equals(value)) { __OutputType = value; TriggerPropertyChanged("OutputType", true, true); } }
            }
            private int __OutputType;


            /// <summary>Site | Controller | Point</summary>
            public virtual int PackedAddress
            {
                get { return __PackedAddress; }
                set { if (!__PackedAddress.Equals(value)) { __PackedAddress = value; TriggerPropertyChanged("PackedAddress", true, true); } }
            }
            private int __PackedAddress;


            public virtual int PointNumber
            {
                get { return __PointNumber; }
                set { if (!__PointNumber.Equals(value)) { __PointNumber = value; TriggerPropertyChanged("PointNumber", true, true); } }
            }
            private int __PointNumber;


            public virtual int PointType
            {
                get { return __PointType; }
                set { if (!__PointType.Equals(value)) { __PointType = value; TriggerPropertyChanged("PointType", true, true); } }
            }
            private int __PointType;


            public virtual int Priority
            {
                get { return __Priority; }
                set { if (!__Priority.Equals(value)) { __Priority = value; TriggerPropertyChanged("Priority", true, true); } }
            }
            private int __Priority;


            /// <summary>Setting the PulseRate field to 0 causes general alarms to clear as they change state </summary>
            public virtual int PulseRate
            {
                get { return __PulseRate; }
                set { if (!__PulseRate.Equals(value)) { __PulseRate = value; TriggerPropertyChanged("PulseRate", true, true); } }
            }
            private int __PulseRate;


            public virtual int RightsMask
            {
                get { return __RightsMask; }
                set { if (!__RightsMask.Equals(value)) { __RightsMask = value; TriggerPropertyChanged("RightsMask", true, true); } }
            }
            private int __RightsMask;


            /// <summary>Site # of controller command</summary>
            public virtual int Site
            {
                get { return __Site; }
                set { if (!__Site.Equals(value)) { __Site = value; TriggerPropertyChanged("Site", true, true); } }
            }
            private int __Site;


            public virtual int SubController
            {
                get { return __SubController; }
                set { if (!__SubController.Equals(value)) { __SubController = value; TriggerPropertyChanged("SubController", true, true); } }
            }
            private int __SubController;


            public virtual int ThreatManager
            {
                get { return __ThreatManager; }
                set { if (!__ThreatManager.Equals(value)) { __ThreatManager = value; TriggerPropertyChanged("ThreatManager", true, true); } }
            }
            private int __ThreatManager;


            public virtual int TimeScheduleMacroID
            {
                get { return __TimeScheduleMacroID; }
                set { if (!__TimeScheduleMacroID.Equals(value)) { __TimeScheduleMacroID = value; TriggerPropertyChanged("TimeScheduleMacroID", true, true); } }
            }
            private int __TimeScheduleMacroID;

             ///<summary>Contains the current online status of the DNAFusion point hardware.</summary>
            [PrilaRio.XML.XmlSkip] 
            public DNAStatus Status { 
              get { return _Status; } 
              set { 
                // Notifies on every assignment, even of the same instance.
                _Status = value; 
                TriggerPropertyChanged("Status", true, true);
              } 
            }
            /// <summary>
            /// Starts as a new DNAStatus, so ControlPointModeCommand's CanExecute has a Status to
            /// read.
            /// </summary>
            private DNAStatus _Status = new DNAStatus();

            #endregion

            #region Commands
              /// <summary>
              /// Within this class only ControlPointModeCommand calls it. The command casts its
              /// parameter to DNAControlPointMode, so a parameter of another type throws.
              /// </summary>
              private void SetControlPointMode(APIKey apiKey, string url, DNAControlPointMode AMode, Action callback, Action<Exception> onException = null, Action onCanceled = null, CancellationToken cancellationToken = default(CancellationToken)) {
        

                        FlexV1_DNAFusion service = new FlexV1_DNAFusion() { Url = url };

                            // The address fields are read when the call starts, as in Mask on
                            // input points.
                            service.BeginControlPointMode(
                                apiKey.ToString(),
                                Site,Controller,SubController,PointNumber,AMode,
                                lAsyncResult => {
                                    try {
                                        // An aborted request reports only through onCanceled; End
                                        // and callback are skipped.
                                        if (((XmlRpcAsyncResult)lAsyncResult).IsAborted)
                                        {
                                            if (onCanceled != null) onCanceled();
                                            return;
                                        }
                                        service.EndControlPointMode(lAsyncResult);
                                        if (callback != null) callback();
                                    } catch (Exception ex) {
                                        // Without onException the exception is rethrown inside the
                                        // async completion, out of reach of the caller. The
                                        // command passes none.
                                        if (onException == null) throw;
                                        onException(ex);
                                    }
                                },
                                null, cancellationToken
                            );
          }
           
            
             /// <summary>Sends the ControlPointMode command to the persistent DNAFusion service.</summary>
             public DelegateCommand ControlPointModeCommand { get { if (_ControlPointModeCommand == null) _ControlPointModeCommand = new DelegateCommand(p => SetControlPointMode(ServiceContainer.Resolve<APIKey>(), ServiceContainer.Resolve<Config>().ServiceUrl, (DNAControlPointMode)p, null), p => Status.Online).ListenOn(this, p => p.Status); return _ControlPointModeCommand; } } private DelegateCommand _ControlPointModeCommand;
            #endregion
        }
        //--- END DNAOutputPoint ---
    }
}
