/*
 * Represents a monitor point group as an XML-RPC struct and adds two remote operations on it.
 * RetrievePoints and SetMPGMode each build a new service proxy for the given URL and start an
 * asynchronous call keyed by the group's Site, Controller and MPGID. They route the completion to
 * the caller's cancellation, success or exception handler. ControlModeCommand wraps SetMPGMode for
 * binding and pulls the API key and service URL from the service container on each execution.
 */
namespace PrilaRio.dnaFusion.Flex.V1 {
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Threading;
    using CookComputing.XmlRpc;
    using FlexAPI;
    using PrilaRio.dnaFusion.Operators;
    using PrilaRio.dnaFusion.Operators.V1;
    using PrilaRio.Operators.Extensions;
    using PrilaRio.Operators.Specializations;
    using PrilaRio.Threading;
    // using PrilaRio.Toast.Tasks;
    using STS = System.Threading.Tasks;

    [Serializable]
    [XmlRpcMissingMapping(MappingAction.Ignore)]
    [Obfuscation(Exclude = true)]
    public class DNAMonitorPointGroup : DNAHardwareSecurity, IDNAStatus
    {
        /// <summary>
        /// <para>type "DNAMonitorPointGroup" => "DNAMonitorPointGroup"</para>
        /// </summary>
        [NonSerialized] public const string FlexVersion = "1.27";

        /// <summary>
        /// <para>type "DNAMonitorPointGroup" => "DNAMonitorPointGroup"</para>
        /// </summary>
        [NonSerialized] public const string FlexLibrary = "PrilaRio.dnaFusion.Flex.V1";

        /// <summary>
        /// These fields default to 0, or to null for the string and arrays. Doors and InputPoints
        /// must be set before sending because of their null-mapping attributes.
        /// </summary>
        private int __ArmedReaderMode;
        private int __Camera;
        private int __Controller;
        private int __CurrentState;
        private string __Description;
        private int __DisarmedReaderMode;
        private int __DistributionMask;
        private DNADoor[] __Doors;
        private int __HostMacro;
        private DNAInputPoint[] __InputPoints;
        private int __MacroID;
        private int __MPGID;
        private int __PackedAddress;
        private int __RightsMask;
        private int __Site;
        private int __ThreatManager;
        private int __TimeSchedule;
        private int __TimeScheduleMacroID;
        public virtual int ArmedReaderMode { get { return __ArmedReaderMode; } set { if (!object.Equals(__ArmedReaderMode, value)) { __ArmedReaderMode = value; this.TriggerPropertyChanged("ArmedReaderMode"); } } }
        public virtual int Camera { get { return __Camera; } set { if (!object.Equals(__Camera, value)) { __Camera = value; this.TriggerPropertyChanged("Camera"); } } }
        public virtual int Controller { get { return __Controller; } set { if (!object.Equals(__Controller, value)) { __Controller = value; this.TriggerPropertyChanged("Controller"); } } }
        public virtual int CurrentState { get { return __CurrentState; } set { if (!object.Equals(__CurrentState, value)) { __CurrentState = value; this.TriggerPropertyChanged("CurrentState"); } } }
        public virtual string Description { get { return __Description; } set { if (!object.Equals(__Description, value)) { __Description = value; this.TriggerPropertyChanged("Description"); } } }
        public virtual int DisarmedReaderMode { get { return __DisarmedReaderMode; } set { if (!object.Equals(__DisarmedReaderMode, value)) { __DisarmedReaderMode = value; this.TriggerPropertyChanged("DisarmedReaderMode"); } } }
        public virtual int DistributionMask { get { return __DistributionMask; } set { if (!object.Equals(__DistributionMask, value)) { __DistributionMask = value; this.TriggerPropertyChanged("DistributionMask"); } } }
        /// <summary>
        /// For arrays, object.Equals compares references. Replacing elements inside the current
        /// array raises nothing, while assigning a new array holding the same doors still raises
        /// "Doors". A null array makes serialization of the struct fail.
        /// </summary>
        [XmlRpcNullMapping(NullMappingAction.Error)]
        public virtual DNADoor[] Doors { get { return __Doors; } set { if (!object.Equals(__Doors, value)) { __Doors = value; this.TriggerPropertyChanged("Doors"); } } }
        public virtual int HostMacro { get { return __HostMacro; } set { if (!object.Equals(__HostMacro, value)) { __HostMacro = value; this.TriggerPropertyChanged("HostMacro"); } } }
        /// <summary>
        /// The same reference comparison and non-null rule as Doors apply here.
        /// </summary>
        [XmlRpcNullMapping(NullMappingAction.Error)]
        public virtual DNAInputPoint[] InputPoints { get { return __InputPoints; } set { if (!object.Equals(__InputPoints, value)) { __InputPoints = value; this.TriggerPropertyChanged("InputPoints"); } } }
        public virtual int MacroID { get { return __MacroID; } set { if (!object.Equals(__MacroID, value)) { __MacroID = value; this.TriggerPropertyChanged("MacroID"); } } }
        /// <summary>
        /// MPGID, together with Site and Controller, is what RetrievePoints and SetMPGMode send to
        /// identify the group, so all three must be set before either is called.
        /// </summary>
        public virtual int MPGID { get { return __MPGID; } set { if (!object.Equals(__MPGID, value)) { __MPGID = value; this.TriggerPropertyChanged("MPGID"); } } }
        public virtual int PackedAddress { get { return __PackedAddress; } set { if (!object.Equals(__PackedAddress, value)) { __PackedAddress = value; this.TriggerPropertyChanged("PackedAddress"); } } }
        public virtual int RightsMask { get { return __RightsMask; } set { if (!object.Equals(__RightsMask, value)) { __RightsMask = value; this.TriggerPropertyChanged("RightsMask"); } } }
        public virtual int Site { get { return __Site; } set { if (!object.Equals(__Site, value)) { __Site = value; this.TriggerPropertyChanged("Site"); } } }
        public virtual int ThreatManager { get { return __ThreatManager; } set { if (!object.Equals(__ThreatManager, value)) { __ThreatManager = value; this.TriggerPropertyChanged("ThreatManager"); } } }
        public virtual int TimeSchedule { get { return __TimeSchedule; } set { if (!object.Equals(__TimeSchedule, value)) { __TimeSchedule = value; this.TriggerPropertyChanged("TimeSchedule"); } } }
        public virtual int TimeScheduleMacroID { get { return __TimeScheduleMacroID; } set { if (!object.Equals(__TimeScheduleMacroID, value)) { __TimeScheduleMacroID = value; this.TriggerPropertyChanged("TimeScheduleMacroID"); } } }

        /// <summary>
        /// Status is assigned without comparison, so each set raises "Status".
        /// </summary>
        [PrilaRio.XML.XmlSkip]
        public DNAStatus Status { get { return _Status; } set { _Status = value; this.TriggerPropertyChanged("Status"); } }

        /// <summary>
        /// Returns nothing; the result reaches callback on whichever thread completes the
        /// asynchronous call. apiKey.ToString() runs before the request starts, so a null apiKey
        /// throws here synchronously instead of reaching onException.
        /// </summary>
        public void RetrievePoints(APIKey apiKey, string url, Action<DNAMonitorPointGroupPoints> callback, Action<Exception> onException = null, Action onCanceled = null, CancellationToken cancellationToken = default(CancellationToken)) {
            // A new proxy is built per call. The lambda captures it, so
            // EndFindMonitorPointGroupPoints runs on the same proxy that began the request.
            var service = new FlexV1_Hardware() { Url = url };
            service.BeginFindMonitorPointGroupPoints(apiKey.ToString(), Site, Controller, MPGID,
                new AsyncCallback(lAsyncResult =>
                    {
                        try
                        {
                            // An aborted request skips EndFindMonitorPointGroupPoints and
                            // callback. Only onCanceled runs, and if that throws, the exception
                            // goes through the catch below.
                            if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) 
                            {
                                if (onCanceled is not null)
                                {
                                    onCanceled();
                                }
                            }
                            else
                            {
                                // End returns the points or throws the error the request produced,
                                // and that throw lands in the catch below.
                                var results = service.EndFindMonitorPointGroupPoints(lAsyncResult);
                                if (callback is not null)
                                {
                                    // callback runs inside the try, so an exception thrown by the
                                    // caller's own handler is also passed to onException.
                                    callback(results);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            if (onException is null)
                            {
                                // With no onException, the exception is rethrown with its stack
                                // intact on the completion thread, outside any caller frame that
                                // could catch it.
                                throw;
                            }
                            else
                            {
                                onException(ex);
                            }
                        }
                    }),
                null, cancellationToken);
            }

        private DelegateCommand _ControlModeCommand;
        /// <summary>
        /// Built on first read and reused afterwards. Each execution resolves APIKey and Config
        /// from the container and casts the command parameter to DNAControlMPG. It passes a null
        /// callback, so success gives no notice. Because onException is left null, failures are
        /// rethrown on the completion thread.
        /// </summary>
        public DelegateCommand ControlModeCommand { get { if (_ControlModeCommand is null) { _ControlModeCommand = new DelegateCommand(p => SetMPGMode(global::Common.ServiceContainer.Resolve<APIKey>(), global::Common.ServiceContainer.Resolve<FlexAPI.Config>().ServiceUrl, (DNAControlMPG)p, null)); } return _ControlModeCommand; } }
        /// <summary>
        /// Follows the same flow as RetrievePoints, but against the FlexV1_DNAFusion service. The
        /// callback takes no arguments because nothing from EndControlMPG is passed on.
        /// </summary>
        public void SetMPGMode(APIKey apiKey, string url, DNAControlMPG mode, Action callback, Action<Exception> onException = null, Action onCanceled = null, CancellationToken cancellationToken = default(CancellationToken)) {
            var service = new FlexV1_DNAFusion() { Url = url };
            service.BeginControlMPG(apiKey.ToString(), Site, Controller, MPGID, mode,
                new AsyncCallback(lAsyncResult =>
                    {
                        try
                        {
                            if (((XmlRpcAsyncResult)lAsyncResult).IsAborted) 
                            {
                                if (onCanceled is not null)
                                {
                                    onCanceled();
                                }
                            }
                            else
                            {
                                // EndControlMPG is still called so that any error from the request
                                // surfaces before callback reports success.
                                service.EndControlMPG(lAsyncResult);
                                if (callback is not null)
                                {
                                    callback();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            if (onException is null)
                            {
                                throw;
                            }
                            else
                            {
                                onException(ex);
                            }
                        }
                    }),
                null, cancellationToken);
            }

        /// <summary>
        /// Initialized so Status reads a fresh DNAStatus rather than null.
        /// </summary>
        private DNAStatus _Status = new DNAStatus();
    } // end PrilaRio.dnaFusion.Flex.V1.DNAMonitorPointGroup
} // end root namespace
