/*
 * Connects camera software to recording servers and serves camera video, frames and pan/tilt/zoom
 * moves. AugaAdapter gets an adapter from a driver provider and logs in, first to the primary
 * address and then to the secondary one. It records the adapter's cameras by ID and pushes user
 * rights and per-source privileges for microphones, speakers and cameras into an IAuga object.
 * OCNVRWrapper tracks one adapter's connection state, trying the secondary host before the
 * primary, and reports each Connect outcome through a delegate. Ocularis, a BaseDVR, creates one
 * static OCAdapter on first use, shared by all instances. It matches a numeric camera ID to a
 * server camera by display name and hands requests to an OcularisCamera.
 */
#region Imports

using Ocularis;
using OCAdapter;
using OCAdapter.OCService;
using PrilaRio.dnaFusion.Flex.V1.Profiles;
using Microsoft.Win32.SafeHandles;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Linq;
using System.Threading;
using VideoOS.Platform;

using RemObjects.SDK;
using System.Web;

using System.Diagnostics;

using HeimdallLib;
using System.Runtime.InteropServices;
using Gurock.SmartInspect;

#endregion

namespace PrilaRio.dnaFusion.Flex.V1.Cameras.Ocularis
{
    /// <summary>
    /// Owns one IAuga object and, after a successful login, one AdapterInterface. Dispose logs the
    /// adapter out before shutting down and releasing the IAuga.
    /// </summary>
    public class AugaAdapter: IDisposable
    {
        private AdapterInterface _adapterInterface;
        private IAuga _auga;
        /// <summary>
        /// Guards the replacement of _adapterInterface during InitializeAdapter; _guidToCamera has
        /// its own lock, taken inside this one.
        /// </summary>
        private object _lock;
        private bool _disposed;
        private IDriverProvider _driverProvider;
        /// <summary>
        /// Applied only inside Login, so it affects only logins that start after UseMMF is called.
        /// The public constructor logs in straight away, so the first login always uses this
        /// default.
        /// </summary>
        private bool m_bUseMMF = false;

        public IAuga Auga
        {
            get { return _auga; }
        }

        public INVRAdapter Adapter
        {
            // Stays null when login failed or the provider had no adapter, because
            // _adapterInterface is set only by InitializeAdapter.
            get { return _adapterInterface != null ? _adapterInterface.Adapter : null; }
        }

        public IEnumerable<ICamera> Cameras
        {
            // Returns the list that SetPrivileges filled, not _guidToCamera, or an empty sequence
            // before a successful login.
            get { return _adapterInterface != null ? (IEnumerable<ICamera>)_adapterInterface.Cameras : Enumerable.Empty<ICamera>(); }
        }

        private AugaAdapter(IDriverProvider driverProvider)
            : this(driverProvider, new AugaClass())
        {
        }

        /// <summary>
        /// Runs through the chained constructors to build a new AugaClass, then logs in right away.
        /// The adapter that CreateAdapter returns is discarded, so check Adapter for null to see
        /// whether the login worked.
        /// </summary>
        public AugaAdapter(IDriverProvider driverProvider, ServerInfo serverInfo)
            : this(driverProvider)
        {
            CreateAdapter(serverInfo);
        }

        /// <summary>
        /// Camera lookup keyed by camera.GetID(); the first camera added under an ID is kept and
        /// later ones with the same ID are skipped.
        /// </summary>
        private Dictionary<string, ICamera> _guidToCamera = new Dictionary<string, ICamera>();
      

        private AugaAdapter(IDriverProvider driverProvider, IAuga auga)
        {
           
            _auga = auga;
            _driverProvider = driverProvider;
            _lock = new object();
        }

        #region Dispose Methods

        public void Dispose()
        {
           Dispose(true);
           GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Must stay safe to call more than once: _disposed makes every call after the first do
        /// nothing. With disposing false, as from the finalizer, only the flag is set and neither
        /// the adapter nor the IAuga object is touched.
        /// </summary>
        public void Dispose(bool disposing)
        {
            if (!this._disposed)
            {
                if (disposing)
                {
                    if (_adapterInterface != null)
                    {
                        // Logs out before the IAuga object is shut down, while the adapter and
                        // IAuga are still alive.
                        _adapterInterface.Close();
                        _adapterInterface = null;
                    }

                    if (_auga != null)
                    {
                        _auga.ShutDown();
                        // Releases the runtime-callable wrapper for the IAuga object, so _auga
                        // must not be used after this point; the next line drops the reference.
                        Marshal.ReleaseComObject(_auga);
                    }
                    _auga = null;
                }

                _disposed = true;
            }
        }

        ~AugaAdapter()
        {
            Dispose(false);
        }

        #endregion

        public  void UseMMF(bool bUse)
        {
            m_bUseMMF = bUse;
        }

        /// <summary>
        /// Returns null only when the provider has no adapter for serverInfo.AdapterType. A failed
        /// login still returns the adapter but skips InitializeAdapter, so callers must check the
        /// login separately.
        /// </summary>
        public INVRAdapter CreateAdapter(ServerInfo serverInfo)
        {
            INVRAdapter adapter = _driverProvider.GetAdapter(serverInfo.AdapterType);

            if (adapter == null)
            {
                return null;
            }

            // Uses a one-second timeout for each login attempt, so primary plus secondary can take
            // about two seconds.
            LoginResult loginResult = Login(adapter, serverInfo, TimeSpan.FromSeconds(1));

            if (loginResult == LoginResult.Failed)
            {
                return adapter;
            }

            InitializeAdapter(adapter);

            return adapter;

        }

        /// <summary>
        /// Builds "address:port" strings for both hosts and tries the secondary only after the
        /// primary returns Failed. Any other LoginResult counts as success. The adapter's error
        /// string is traced only when the secondary also fails; a primary failure with no secondary
        /// is returned without a trace.
        /// </summary>
        public LoginResult Login(INVRAdapter adapter, ServerInfo serverInfo, TimeSpan timeout)
        {
            String host = serverInfo.PrimaryIPAddress + ":" + serverInfo.PrimaryIPPort;

            bool trySecondary = false;
            string secondaryHost = string.Empty;

            // The secondary host is used only when address and port are both non-null and the
            // address is not empty; an empty address disables the fallback.
            if (   serverInfo.SecondaryIPAddress != null 
                && serverInfo.SecondaryIPPort != null
                && serverInfo.SecondaryIPAddress.Length > 0)
            {
                secondaryHost = serverInfo.SecondaryIPAddress + ":" + serverInfo.SecondaryIPPort;
                trySecondary = true;
            }

            // The memory-mapped-file choice must reach the adapter before Login, since it is set
            // on each login attempt.
            if (adapter is IMMFProvider)
                ((adapter as IMMFProvider) as IMMFProvider).UseMMF(m_bUseMMF);


            LoginResult loginResult = adapter.Login(host, serverInfo.UserName, serverInfo.Password,
                (global::Ocularis.Authentication)serverInfo.AuthenticationType,
                timeout);


            if (loginResult == LoginResult.Failed)
            {
                if (trySecondary)
                {
                    Trace.TraceWarning("Primary IP " + host + " not usable, trying secondary  " + secondaryHost);

                    loginResult = adapter.Login(secondaryHost, serverInfo.UserName, serverInfo.Password,
                        (global::Ocularis.Authentication)serverInfo.AuthenticationType,
                        timeout);

                    if (loginResult == LoginResult.Failed)
                    {
                        Trace.WriteLine(adapter.GetErrorString());
                    }
                }
            }
            else
            {
                Trace.WriteLine("Successfully logged into : " + host);
            }

            return loginResult;
        }

        /// <summary>
        /// Called only after a successful login. It first copies the adapter's cameras into
        /// _guidToCamera, skipping IDs already present, and then builds a new AdapterInterface.
        /// That object enumerates the adapter again and pushes privileges into the IAuga.
        /// </summary>
        public void InitializeAdapter(INVRAdapter adapter)
        {
            lock (_lock)
            {
                lock (_guidToCamera)
                {
                    foreach (ICamera camera in adapter.Cameras())
                    {
                        if (!_guidToCamera.ContainsKey(camera.GetID()))
                            _guidToCamera.Add(camera.GetID(), camera);
                    }
                }

                // Replaces any earlier interface object; the earlier one is not closed here.
                _adapterInterface = new AdapterInterface();
                _adapterInterface.Init(adapter, _auga);
            }
        }


        /// <summary>
        /// Holds the logged-in adapter and the shared IAuga, and writes device privileges into the
        /// IAuga as name/value pairs keyed by each device's live URL.
        /// </summary>
        private class AdapterInterface
        {
            private INVRAdapter _adapter;
            private IAuga _auga;

            public AdapterInterface()
            {
                Cameras = new List<ICamera>();
            }

            /// <summary>
            /// Logs the adapter out and drops both references, so a second call would have no
            /// adapter to log out; AugaAdapter nulls its reference after one call.
            /// </summary>
            public void Close()
            {
                _adapter.Logout();
                _adapter = null;
                _auga = null;
            }

            /// <summary>
            /// Privileges are written during Init itself, so the IAuga must be ready before this
            /// call. The return value is always true.
            /// </summary>
            public bool Init(INVRAdapter adapter, IAuga auga)
            {
              
                _adapter = adapter;
                _auga = auga;

                SetPrivileges();

                return true;
            }

            public INVRAdapter Adapter
            {
                get { return _adapter; }
            }

            public List<ICamera> Cameras
            {
                get;
                private set;
            }

            /// <summary>
            /// Boolean privileges are passed as the integers 1 or 0. Most are written only when
            /// true, so leaving a key unset is how a missing right is expressed. Devices are
            /// processed in order: microphones, then speakers, then cameras.
            /// </summary>
            private void SetPrivileges()
            {
                IUserRights userRights = _adapter.UserRights();

                // When the adapter reports no user rights, the browse and setup flags are left
                // untouched, but device privileges are still written.
                if (userRights != null)
                {
                    _auga.SetBrowseEnabled(userRights.ViewBrowse ? (int)1 : 0);
                    _auga.SetSetupEnabled(userRights.ViewSetup ? (int)1 : 0);
                }

                foreach (IMicrophone mic in _adapter.Mics())
                {
                    // By checking HasLive/Playback on the microphone the live audio/playback audio can listened to by the user.
                    if (mic.HasLive())
                        _auga.SetSourcePrivilegeValue(mic.GetLiveUrl(), "live", (int)1);

                    if (mic.HasPlayback())
                        _auga.SetSourcePrivilegeValue(mic.GetLiveUrl(), "browse", (int)1);

                    // Each device is registered twice, under its ID and under its live URL. A
                    // failure is only traced, so one bad device does not stop the rest.
                    try
                    {
                        _auga.SetCameraIDispatch(mic.GetID(), mic);
                        // Set multimedia source for direct Audio Streaming client session
                        _auga.SetCameraIDispatch(mic.GetLiveUrl(), mic);
                    }
                    catch (Exception exception)
                    {
                        Trace.TraceWarning("Failed to set IDispatch for Microphone " + exception.Message);
                    }

                }

                foreach (ISpeaker speaker in _adapter.Speakers())
                {
                    // By checking HasLive/Playback on the speaker, the user will be able to listen to live or recorded audio that was sent over the speaker.
                    if (speaker.HasLive())
                        _auga.SetSourcePrivilegeValue(speaker.GetLiveUrl(), "live", (int)1);

                    if (speaker.HasPlayback())
                        _auga.SetSourcePrivilegeValue(speaker.GetLiveUrl(), "browse", (int)1);

                    try
                    {
                        _auga.SetCameraIDispatch(speaker.GetID(), speaker);
                        // Set multimedia source for direct Audio Streaming client session
                        _auga.SetCameraIDispatch(speaker.GetLiveUrl(), speaker);
                    }
                    catch (Exception exception)
                    {
                        Trace.TraceWarning("Failed to set IDispatch for speaker " + exception.Message);
                    }

                }

                // Every camera is added to Cameras, even when its dispatch registration fails or
                // it has no live view.
                foreach (ICamera camera in _adapter.Cameras())
                {
                    Cameras.Add(camera);

                    try
                    {
                        _auga.SetCameraIDispatch(camera.GetID(), camera);
                        // Set multimedia source for direct Video Streaming client session
                        _auga.SetCameraIDispatch(camera.GetLiveUrl(), camera);
                    }
                    catch (Exception exception)
                    {
                        Trace.TraceWarning("Failed to set IDispatch for camera " + exception.Message);
                    }

                    /*	
                        HasLive method returns true/false depending on the camera live footage support.
                        "live" privilege - If true, users have permission to see live footage from the camera.
                    */
                    if (camera.HasLive())
                    {
                        _auga.SetSourcePrivilegeValue(camera.GetLiveUrl(), "live", (int)1);

                        string url = camera.GetLiveUrl();

                        /*
                            The value of browselimit determines the limit in seconds the user has permission to play back.
                        */
                        _auga.SetSourcePrivilegeValue(url, "browselimit", (int)camera.PlaybackLimit());

                        // set events privilege
                        if (camera.Alerts().GetEnumerator().MoveNext())
                            _auga.SetSourcePrivilegeValue(url, "events", (int)1);

                        // set relays privilege
                        if (camera.Relays().GetEnumerator().MoveNext())
                            _auga.SetSourcePrivilegeValue(url, "outputs", (int)1);

                        // set camera microphone privilege
                        foreach (IMicrophone micIt in camera.Mics())
                        {
                            /*
                                The cameramicrophone privilege string defines the device ID of the microphone that is associated with a camera. 
                                The parameter value is derived from the IStreamer::GetLiveURL for a microphone.
                            */

                            if (micIt.HasLive() && camera.CanAudio())
                            {
                                _auga.SetSourcePrivilegeValueString(url, "cameramicrophone", micIt.GetLiveUrl());
                                break;
                            }
                        }

                        // set camera speaker privilege
                        foreach (ISpeaker speakerIt in camera.Speakers())
                        {
                            /*
                                The cameraspeaker privilege string defines the device ID of the speaker that is associated with a camera. 
                                The parameter value is derived from the IStreamer::GetLiveURL for a speaker.
                            */

                            if (speakerIt.HasLive() && camera.CanAudio())
                            {
                                _auga.SetSourcePrivilegeValueString(url, "cameraspeaker", speakerIt.GetLiveUrl());
                                break;
                            }
                        }

                        // optional privileges for pan/tilt/zoom modes.
                        if (camera.HasPanTiltCenter() && camera.CanPTZ())
                        {
                            _auga.SetSourcePrivilegeValue(url, "pantiltcenter", (int)1);
                        }

                        if (camera.HasPanTiltDirect() && camera.CanPTZ())
                        {
                            _auga.SetSourcePrivilegeValue(url, "pantiltdirect", (int)1);
                        }

                        if (camera.HasPanTiltJoystick() && camera.CanPTZ())
                        {
                            _auga.SetSourcePrivilegeValue(url, "pantiltjoystick", (int)1);
                        }

                        if (camera.HasPanTiltRelative() && camera.CanPTZ())
                        {
                            _auga.SetSourcePrivilegeValue(url, "pantiltrelative", (int)1);
                        }

                        if (camera.HasPanTiltZoomBox() && camera.CanPTZ())
                        {
                            _auga.SetSourcePrivilegeValue(url, "pantiltbox", (int)1);
                        }

                        if (camera.HasZoomDirect() && camera.CanPTZ())
                        {
                            _auga.SetSourcePrivilegeValue(url, "zoomdirect", (int)1);
                        }

                        /*
                            The multicastenabled privilege defines whether we should use the generated multicast URL for playback or use the unicast URL.
                        */
                        if (camera.HasMulticastEnabled())
                        {
                            _auga.SetSourcePrivilegeValue(url, "multicastenabled", (int)1);
                        }

                        // start recording button is enabled if value is true
                        if (camera.CanStartRecording())
                        {
                            _auga.SetSourcePrivilegeValue(url, "startrecording", (int)1);
                        }

                        // Indicates if camera has PTZ capabilities
                        if (camera.CanPTZ())
                        {
                            _auga.SetSourcePrivilegeValue(url, "ptz", (int)1);
                        }

                        // Indicates if camera has PTZ presets
                        if (camera.CanPTZPresets())
                        {
                            _auga.SetSourcePrivilegeValue(url, "ptzpresets", (int)1);

                            // Presets get numbered keys. For two presets the keys are
                            // ptzpreset_0_name, ptzpreset_0_guid, ptzpreset_1_name and
                            // ptzpreset_1_guid, followed by ptzpresetcount set to 2.
                            int ptzpresetCount = 0;
                            foreach (IPTZPreset preset in camera.PTZPresets())
                            {
                                // Set preset information: name and id
                                _auga.SetSourcePrivilegeValueString(url, "ptzpreset_" + ptzpresetCount.ToString() + "_name", preset.GetDisplayName());
                                _auga.SetSourcePrivilegeValueString(url, "ptzpreset_" + ptzpresetCount.ToString() + "_guid", preset.GetID());
                                ptzpresetCount = ptzpresetCount + 1;
                            }

                            // Set the numbers of PTZ presets set up for the camera.
                            _auga.SetSourcePrivilegeValue(url, "ptzpresetcount", ptzpresetCount);

                        }
                        /*
                               aviExports privilege defines whether user can export any AVI content using the Export functions.
                        */
                        _auga.SetSourcePrivilegeValue(url, "aviexport", (int)1);


                       /*
                               jpegExports privilege defines whether user can export any JPEG content using the Export functions
                        */
                        _auga.SetSourcePrivilegeValue(url, "jpegexport", (int)1);

                        // Set privilege to determine if the frames can be captured from the camera 
                        if (camera.CanExportFrames())
                        {
                            _auga.SetSourcePrivilegeValue(url, "stillframeexport", (int)1);
                        }


                        // Set privilege to determine if video clips can be exported
                        if (camera.CanExportVideo())
                        {
                            _auga.SetSourcePrivilegeValue(url, "videoexport", (int)1);
                        }

                        // Set privilege to determine if the camera has bookmarking privileges
                        if (camera.CanExportBookmarks())
                        {
                            _auga.SetSourcePrivilegeValue(url, "bookmarks", (int)1);
                        }


                        // Set string and boolean privileges for cameras with AgentVI licenses.
                        var agentVICamera = camera as IAgentVICamera;

                        if (agentVICamera != null  && !String.IsNullOrEmpty(agentVICamera.GetAgentVIUrl()))
                        {
                            _auga.SetSourcePrivilegeValueString(url, "agentviliveurl", agentVICamera.GetAgentVIUrl());
                        }

                        var immerVisionCamera = camera as IImmerVisionCamera;

                        // Unlike most flags, immervisionenabled is written as 0 when the lens
                        // support is off; orientation and lens type are sent only when it is on.
                        if (immerVisionCamera != null)
                        {
                            if (!immerVisionCamera.HasImmerVisionEnabled())
                            {
                                _auga.SetSourcePrivilegeValue(url, "immervisionenabled", 0);
                            }
                            else
                            {
                                _auga.SetSourcePrivilegeValue(url, "immervisionenabled", 1);
                                _auga.SetSourcePrivilegeValue(url, "immervisionorientation", immerVisionCamera.GetImmerVisionLensOrientation());
                                _auga.SetSourcePrivilegeValue(url, "immervisionlenstype", immerVisionCamera.GetImmerVisionLensType());
                            }
                        }

                    }

                }


            }
        }
    }


    /// <summary>
    /// Tracks one adapter's login state for one server. CheckConnectionState reconnects when
    /// needed, and every Connect outcome is pushed to OnConnectionStatusChanged.
    /// </summary>
    public class OCNVRWrapper
    {
        public INVRAdapter Adapter
        {
            get{ return _adapter; }
        }

        public string ID
        {
             // The server's GUID from ServerInfo is this wrapper's identifier.
             get { return _serverInfo.GUID; }
        }

        public delegate void ConnectionStatusChange(OCNVRWrapper wrapper, DRIVER_STATE newState);
  
        public enum DRIVER_STATE
        {
            UNKNOWN,
            CONNECTED,
            DISCONNECTED,
            FAILED_TEMP,
            FAILED_PERM,
            IN_PROGRESS
        }

        /// <summary>
        /// Connect sets this to CONNECTED or FAILED_TEMP only; it starts as UNKNOWN.
        /// </summary>
        private DRIVER_STATE _state = DRIVER_STATE.UNKNOWN;

        private INVRAdapter _adapter;
        private string _user;
        private string _pass;
        private string _host;
        private string _secondary_host;


        bool _trysecondary;

        /// <summary>
        /// UTC time of the last failed Connect; reset to DateTime.MinValue after each success.
        /// </summary>
        DateTime _failTime = DateTime.MinValue;
        private global::Ocularis.Authentication _auth;
        private ServerInfo _serverInfo;

        private Thread _loginThread;

        private bool m_bUseMMF;

        /// <summary>
        /// Copies credentials and host strings once, so later changes to serverInfo do not affect
        /// logins. The secondary host is built whenever address and port are non-null, but it is
        /// only tried when the address is not empty.
        /// </summary>
        internal OCNVRWrapper(INVRAdapter adapter, ServerInfo serverInfo)
        {
            _user = serverInfo.UserName;
            _pass = serverInfo.Password;
            _host = serverInfo.PrimaryIPAddress + ":" + serverInfo.PrimaryIPPort.ToString();

            if (serverInfo.SecondaryIPAddress != null && serverInfo.SecondaryIPPort != null)
            {
                _secondary_host =   serverInfo.SecondaryIPAddress + ":" + serverInfo.SecondaryIPPort.ToString();
                _trysecondary = (serverInfo.SecondaryIPAddress.Length > 0);
            }
            else
            {
                _trysecondary = false;
            }


            _auth = (global::Ocularis.Authentication)serverInfo.AuthenticationType;
            _serverInfo = serverInfo;
            _adapter = adapter;
            

        }

        /// <summary>
        /// Public delegate field invoked synchronously inside Connect after _state is updated.
        /// Handlers therefore run on the connecting thread and see the new State.
        /// </summary>
        public ConnectionStatusChange OnConnectionStatusChanged;
  

        public DRIVER_STATE State
        {
            get { return _state; }
        }

 

        internal bool IsConnected
        {
            get
            {
                return _state == DRIVER_STATE.CONNECTED;
            }
        }

        public string Label
        {
            get
            {
                return _serverInfo.Label;
            }
        }


 
        /// <summary>
        /// A wrapper that is not connected gets a full login attempt instead of a status refresh. A
        /// connected one refreshes status only when its adapter implements IStatusEventSource.
        /// </summary>
        internal void CheckConnectionState()
        {
            if(_state != DRIVER_STATE.CONNECTED)
            {
                 Connect();
                 return;
            }
            
            if(Adapter is IStatusEventSource)
            {
                (Adapter as IStatusEventSource).UpdateStatus();

            }
            
        }

        /// <summary>
        /// Only adapters whose ToString text contains "NetEVSAdapter" and that implement
        /// IFailOverHostInfo get their failover recorder info refreshed; all others are left as
        /// they are.
        /// </summary>
        public void CheckEVSFailoverHost()
        {
            if(Adapter.ToString().Contains("NetEVSAdapter"))
            {
                IFailOverHostInfo aa = Adapter as IFailOverHostInfo;
                if(aa!=null)
                    aa.UpdateFailoverRecorderInfo();

            }
        }

        /// <summary>
        /// When a secondary host exists it is tried first, and the primary is tried second. Each
        /// attempt has a 30-second timeout, so a full failure can take about a minute. The result
        /// is true for any LoginResult other than Failed.
        /// </summary>
        internal bool Connect()
        {
            string host = _host;

            if (_trysecondary)
            {
                host = _secondary_host;
            }

            // The memory-mapped-file setting is pushed to the adapter before each login, so UseMMF
            // takes effect on the next Connect.
            if (Adapter is IMMFProvider)
                (Adapter as IMMFProvider).UseMMF(m_bUseMMF);


            if (_adapter.Login(host, _user, _pass, _auth, TimeSpan.FromSeconds(30)) != LoginResult.Failed)
            {
                Trace.WriteLine("Successfully logged into : " + _host);

                _failTime = DateTime.MinValue;
                _state = DRIVER_STATE.CONNECTED;
                if (OnConnectionStatusChanged != null)
                    OnConnectionStatusChanged(this, _state);
                return true;
            }

            if (_trysecondary)
            {
                Trace.TraceWarning("Secondary IP " + _secondary_host + " not usable, trying primary  " + _host);

                if (_adapter.Login(_host, _user, _pass, _auth, TimeSpan.FromSeconds(30)) != LoginResult.Failed)
                {
                    Trace.WriteLine("Successfully logged into : " + _host);

                    _failTime = DateTime.MinValue;
                    _state = DRIVER_STATE.CONNECTED;
                    if (OnConnectionStatusChanged != null)
                        OnConnectionStatusChanged(this, _state);
                    return true;
                }
            }

            // Reached only when every attempted host failed; the state becomes FAILED_TEMP and
            // _failTime is set before listeners are notified.
            Trace.WriteLine(_adapter.GetErrorString());

            _failTime = DateTime.UtcNow;
            _state = DRIVER_STATE.FAILED_TEMP;

                
            if (OnConnectionStatusChanged != null)
                OnConnectionStatusChanged(this, _state);


            return false;
        }

        private void DoLoginThread()
        {

        }

        ~OCNVRWrapper()
        {
            Console.WriteLine("Destructing OCNVRWrapper");
        }

        /// <summary>
        /// Calls Connect on every lookup, so each call performs a fresh login and fires
        /// OnConnectionStatusChanged. It returns null when the login fails.
        /// </summary>
        internal ICamera GetCamera(string guid)
        {
            lock (this)
            {
               
                if (Connect())
                    return _adapter.GetCameraById(guid);
                
                Trace.WriteLine("Connect failed");
                return null;
            }
        }

        public  void UseMMF(bool bUse)
        {
            m_bUseMMF = bUse;
        }
    }




    /// <summary>
    /// A DVR whose adapter and active camera table are static, so all instances share one login and
    /// one view of which cameras are streaming.
    /// </summary>
    class Ocularis : BaseDVR
    {
        /// <summary>
        /// Maps a camera ID to the OcularisCamera currently streaming in Process, so MoveCamera can
        /// steer that stream instead of building a new camera.
        /// </summary>
        static ConcurrentDictionary<int, OcularisCamera> _cameras = new ConcurrentDictionary<int, OcularisCamera>();

        public Ocularis(int index, SafeWaitHandle terminateHandle) : base(index, terminateHandle) {}

        public OCAdapter.OCAdapter Adapter
        {
            // Creates and logs in the shared adapter on first access. If Initialize throws,
            // nothing is stored, so the next access tries again.
            get { return _adapter ?? (_adapter = Initialize()); }
        }

        private static OCAdapter.OCAdapter _adapter;

        /// <summary>
        /// A missing or non-numeric Camera query value, or a camera that cannot be matched, ends
        /// the call without writing a response. Unlike ProcessSingleFrame, this path does not check
        /// IsEnabled.
        /// </summary>
        public override void Process(HttpListenerContext aContext)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "Process");
            try
            {
                var adapter = Adapter;

                int cameraId = -1;

                if (Int32.TryParse(aContext.Request.QueryString["Camera"], out cameraId))
                {
                    var cameraItem = CameraItem(adapter, cameraId);
                    if (cameraItem != null)
                    {
                        var pollingOcularisCamera = new OcularisCamera(this, cameraItem.Info, cameraId, cameraItem.Camera, Terminate.SafeWaitHandle);
                        if (pollingOcularisCamera == null)
                        {
                            BaseDVR.SendCameraDisabledImage(aContext);
                            return;
                        }

                        // TryAdd keeps an existing entry, so when the same ID is already
                        // streaming, MoveCamera keeps steering the first stream.
                        _cameras.TryAdd(cameraId, pollingOcularisCamera);

                        pollingOcularisCamera.SetOptions(aContext);

                        // Blocks for as long as the stream runs; the camera stays in _cameras
                        // until this returns.
                        pollingOcularisCamera.Process(aContext);

                        _cameras.TryRemove(cameraId, out pollingOcularisCamera);
                    }
                }

            }
            catch (Exception exception)
            {
                SiAuto.Main.LogException(exception);
                throw exception;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "Process");
            }
        }

        /// <summary>
        /// Serves one frame through a temporary camera that is never added to _cameras, so PTZ
        /// moves cannot find it. An unmatched or disabled camera gets the disabled image.
        /// </summary>
        public override void  ProcessSingleFrame(HttpListenerContext aContext)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "ProcessSingleFrame");
            try
            {
                var adapter = Adapter;

                int cameraId = -1;

                
                if (Int32.TryParse(aContext.Request.QueryString["Camera"], out cameraId))
                {
                    var cameraItem = CameraItem(adapter, cameraId);

                    if ( cameraItem == null || !cameraItem.Camera.IsEnabled())
                    {
                        BaseDVR.SendCameraDisabledImage(aContext);
                        return;
                    }

                    var oneShotCamera = new OcularisCamera(this, cameraItem.Info, cameraId, cameraItem.Camera, Terminate.SafeWaitHandle);
                    if (oneShotCamera == null)
                    {
                        BaseDVR.SendCameraDisabledImage(aContext);
                        return;
                    }

                    oneShotCamera.SetOptions(aContext);

                    oneShotCamera.ProcessSingleFrame(aContext);

                  
                }
                
            }
            catch (Exception exception)
            {
                SiAuto.Main.LogException(exception);
                throw exception;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "ProcessSingleFrame");
            }
        }

        /// <summary>
        /// A non-numeric camera ID is ignored without any log entry.
        /// </summary>
        public override void MoveCamera(PTZMovement movement, string cameraId)
        {
            int nId;

            if (Int32.TryParse(cameraId, out nId))
            {
                MoveCamera(movement, nId);
            }

        }

        /// <summary>
        /// Uses the streaming camera when one is registered. Otherwise it resolves the ID again and
        /// builds a temporary camera, which moves only if the server camera is enabled.
        /// </summary>
        public override void MoveCamera(PTZMovement movement, int cameraId)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "MoveCamera");
            try
            {
                SiAuto.Main.LogString(Level.Debug, "movement", movement.ToString());

                OcularisCamera camera = null;

                if (_cameras.TryGetValue(cameraId, out camera))
                {
                    camera.MoveCamera(movement);

                    //we are done, no need for further checks!
                    return;
                }


                var adapter = Adapter;
                var cameraItem = CameraItem(adapter, cameraId);
                if (cameraItem != null)
                {
                    camera = new OcularisCamera(this, cameraItem.Info, cameraId, cameraItem.Camera, Terminate.SafeWaitHandle);

                    if (cameraItem.Camera.IsEnabled())
                    { 
                        camera.MoveCamera(movement);
                    }
                }
            }
            catch (Exception exception)
            {
                SiAuto.Main.LogException(exception);
                throw exception;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "MoveCamera");
            }
        }

        private OCAdapter.OCAdapter Initialize()
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "Initialize");
            try
            {
                // Login throws on failure, so the new adapter is returned only when logged in.
                var adapter = new OCAdapter.OCAdapter();
                Login(adapter);
                return adapter;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "Initialize");
            }
        }


        /// <summary>
        /// Builds the login host from this DVR's Uri; the port from Uri is not included in the
        /// returned string.
        /// </summary>
        private string Host()
        {
            var builder = new UriBuilder(this.Uri);

            if (typeof(OCAdapter.OCAdapter) == typeof(OCAdapter.OCAdapter))
                return builder.Host;

            return string.Format("{0}:{1}", builder.Host, 8080);
        }



        /// <summary>
        /// Maps the configured authentication to the adapter's enum; any value not listed falls
        /// through to OmniCastSecured.
        /// </summary>
        private global::Ocularis.Authentication AuthenticationType()
        {
            switch (AuthType)
            {
                case Authentication.Basic:
                    return global::Ocularis.Authentication.Basic;

                case Authentication.WindowsWithCredentials:
                    return global::Ocularis.Authentication.WindowsWithCredentials;

                case Authentication.WindowsDefault:
                    return global::Ocularis.Authentication.WindowsDefault;
                
            }
            return global::Ocularis.Authentication.OmniCastSecured;
        }

        private void Login(OCAdapter.OCAdapter adapter)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "Login");
            try
            {
                // Single attempt with a 10-second timeout; a Failed result becomes a
                // FlexException, which is logged and rethrown like any other error.
                var result = adapter.Login(Host(), UserName, Password, AuthenticationType(), TimeSpan.FromSeconds(10));
                SiAuto.Main.LogString(Level.Debug, "Result", result.ToString());
                if (result == LoginResult.Failed)
                    throw new FlexException("Invalid login for DVR");
            }
            catch (Exception exception)
            {
                SiAuto.Main.LogException(exception);
                throw;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "Login");
            }
        }


        /// <summary>
        /// Pairs the matched server camera with the ServerInfo of the server that holds it.
        /// </summary>
        class CameraInfo
        {
            public ICamera Camera;
            public ServerInfo Info;
        }



        /// <summary>
        /// Loads this ID's stored info and compares its Description with each camera's display
        /// name, server by server, using an invariant-culture case-sensitive comparison. The first
        /// match wins, so two cameras with the same name on different servers resolve to the one on
        /// the earlier server.
        /// </summary>
        private CameraInfo CameraItem(OCAdapter.OCAdapter adapter, int cameraId)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "CameraItem");
            try
            {
                var info = LoadCameraInfo(cameraId);
                // With no stored info for the ID, no server is queried and null is returned.
                if (info != null)
                {
                    foreach (var server in adapter.Servers)
                    {

                        var cameras = Adapter.CamerasByServer(server.ID);

                        var camera = cameras.FirstOrDefault(p => info.Description.Equals(p.GetDisplayName(), StringComparison.InvariantCulture));
                        if (camera != null)
                        {
                            return new CameraInfo()
                            {
                                Camera = camera,
                                Info = server
                            };
                        }
                    }

                    return null;
                }

                return null;
            }
            catch (Exception exception)
            {
                SiAuto.Main.LogException(exception);
                throw;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "CameraItem");
            }
        }

        private void Logout(OCAdapter.OCAdapter adapter)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "Logout");
            try
            {
                adapter.Logout();
            }
            catch (Exception exception)
            {
                SiAuto.Main.LogException(exception);
                throw;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "Logout");
            }
        }

        /// <summary>
        /// Logout runs before the response is closed; if Logout throws, the exception is rethrown
        /// and the response is left open.
        /// </summary>
        private void Close(OCAdapter.OCAdapter adapter, HttpListenerContext aContext)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "Close");
            try
            {
                SiAuto.Main.LogVerbose("Executing Logout method");
                Logout(adapter);
                aContext.Response.Close();
            }
            catch (Exception exception)
            {
                SiAuto.Main.LogException(exception);
                throw;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "Close");
            }
        }
    }
}
