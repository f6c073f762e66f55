/*
 * Presents one video source as a camera to the client by combining three inputs: the stored source
 * record and its camera capability flags, the current user group's privilege record, and a peer
 * camera fetched lazily from the NVR wrapper. Most capability queries follow one pattern. With no
 * privilege record they answer false, zero or empty; with a peer they combine its answer with the
 * matching privilege flag; without one they fall back to the stored flag. Commands reach the peer
 * only when it exists and the privilege allows. After construction only MakePeer assigns the peer,
 * and some members call it while others merely test it. Associations and lens settings go through
 * the parent adapter's static server proxy.
 */
using System;
using System.Text;
using System.Net;
using System.Drawing;
using System.Collections.Generic;
using Ocularis;
using OcularisNet;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Media.Imaging;
using OCAdapter.OCService;



namespace OCAdapter
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class OCCamera : ICamera2
    {

        /// <summary>
        /// Stays null until the constructor receives one or MakePeer obtains one. Nothing in this
        /// class clears it, so a failed fetch is retried on each later MakePeer call.
        /// </summary>
        private ICamera _peer;
        /// <summary>
        /// Source record supplying the GUID, numeric source ID, label, server ID and active flag.
        /// Its Camera part is also held in _info.
        /// </summary>
        private SourceInfo _sourceInfo;
        private CameraInfo _info;
        /// <summary>
        /// When null, every privilege-based query returns false, zero or empty, and most commands
        /// do nothing.
        /// </summary>
        private UserGroupSourcePrivilegeInfo _priv;
        /// <summary>
        /// NVR wrapper that creates peers by GUID, reports connection state changes and handles
        /// failover checks.
        /// </summary>
        private OCNVRWrapper _adapter;
        /// <summary>
        /// Gives access to the snapshot base URL, the audit log and camera lookup by numeric source
        /// ID.
        /// </summary>
        private OCAdapter _parentAdapter;
        /// <summary>
        /// Association cache. It is null until AssociatedSources loads it, and the add and remove
        /// calls refresh it only once it has been loaded.
        /// </summary>
        private SourceAssociationInfo _associations;
        /// <summary>
        /// A source's position in this list is the ID that GetMetadataSourceLiveURL expects.
        /// </summary>
        private List<MetadataSource> _listMetadataSources;

        public delegate void Connected(OCCamera cam, ConnectedState state);
        /// <summary>
        /// Raised by AsyncConnect, either at once when a peer exists or later from the NVR status
        /// handler.
        /// </summary>
        public Connected OnConnected;
        public enum ConnectedState { OK, FAILED }

        /// <summary>
        /// Filled by the adapter through the internal AddAssociated methods and keyed by each
        /// item's ID. Relays serves these entries only while there is no peer.
        /// </summary>
        private Dictionary<string, IRelay> _relays = new Dictionary<string, IRelay>();
        private Dictionary<string, ITrigger> _triggers = new Dictionary<string, ITrigger>();
        private Dictionary<string, IAlert> _alerts = new Dictionary<string, IAlert>();
        /// <summary>
        /// Caches for presets, microphones and speakers. Each is fetched from the peer on first
        /// demand and refetched while still empty; nothing here ever clears a filled cache.
        /// </summary>
        private List<IPTZPreset> _presets = new List<IPTZPreset>();
        private List<IMicrophone> _microphones = new List<IMicrophone>();
        private List<ISpeaker> _speakers = new List<ISpeaker>();

        public override string ToString()
        {
            return _sourceInfo.Label;
        }

        /// <summary>
        /// Leaves the source record, privileges and metadata list null. That is why the metadata
        /// getters check for null, but most other members would throw if used on such an instance.
        /// </summary>
        public OCCamera()
        {
        }

        internal int GetParentServerID()
        {
            return _sourceInfo.ServerID;
        }
         /// <summary>
         /// The peer may be passed as null, and MakePeer then fetches it on first use. The
         /// privilege record may also be null, which denies every privilege-gated feature.
         /// </summary>
         public OCCamera(OCAdapter parentAdapter, OCNVRWrapper adapter, ICamera peer, SourceInfo sourceInfo, UserGroupSourcePrivilegeInfo priv)
        {
            _parentAdapter = parentAdapter;
            _sourceInfo = sourceInfo;
            _info = _sourceInfo.Camera;
            _adapter = adapter;
            // Make the peer later
            _peer = peer;
            _priv = priv;
            _listMetadataSources = new List<MetadataSource>();

            //Direct URL
            if (_info.DirectAccessURL != null)
            {
                // When a direct access URL exists it becomes metadata source 0, with empty
                // credentials and -1 for port and sensor.
                AddMetadataSource(MetadataSource.MetadataSourceType.MST_ONVIF_SERVICE, "", "", _info.DirectAccessURL, -1, -1);
            }
        }

        public bool IsActive { get { return _sourceInfo.Active; } }

        public int GetOCID()
        {
            return _sourceInfo.SourceID;
        }

        public string MapDropText
        {
            get
            {
                return "cam:\r\n" + GetLiveUrl() + "\n" + GetOCID().ToString();
            }
        }

        public ICamera GetPeer
        {
            get
            {
                // Calling this getter may fetch the peer. If the fetch fails it returns null.
                MakePeer();
                return _peer;
            }
        }

        //*********************************
        // Peer management
        //*********************************
        private bool MakePeer()
        {

            // If we already have a peer, no sense connecting twice
            if (_peer == null)
            {
                // The peer is looked up by the source GUID. A null result leaves _peer null, so
                // the next MakePeer call asks again.
                _peer = _adapter.GetCamera(_sourceInfo.GUID);
            }

            return _peer != null;
        }
        //*********************************
        // Interface implementation ICamera
        //*********************************
        ///<summary> Called when the camera has successfully connected to the NVR or has connectivity to the cameras </summary>
        public event CameraStatusChange OnCameraStatusChanged;

        //*********************************
        // Interface implementation IRecorder
        //*********************************
        public bool CanStartRecording()
        {
            // Unlike CanPTZ, this only tests whether a peer already exists. When there is no peer,
            // the stored StartRecording flag is returned and the recording privilege is not
            // consulted.
            if (_priv == null)
            {
                return false;
            }

            if (_peer != null && _peer.CanStartRecording())
            {
                return _priv.UserGroupSourcePrivilegeCanStartRecording;
            }

            // Connection failed, but if we think it ought to record let's open it up and see if it works
            return _info != null && _info.StartRecording;
        }

        public void StartRecording(TimeSpan ts)
        {
            // Both recording commands need an existing peer and the recording privilege. Otherwise
            // they return silently without fetching a peer.
            if (_priv != null && _peer != null && _priv.UserGroupSourcePrivilegeCanStartRecording)
            {
                _peer.StartRecording(ts);
            }
        }

        public void StartRecordingSimple(int seconds)
        {
            if (_priv != null && _peer != null && _priv.UserGroupSourcePrivilegeCanStartRecording)
            {
                _peer.StartRecordingSimple(seconds);
            }
        }

        public bool IsEnabled()
        {
            // With no peer this reports enabled, and HasMulticastEnabled below behaves the same
            // way.
            return _peer == null || _peer.IsEnabled();
        }

        //*********************************
        // Interface implementation IStreamer
        //*********************************

        public bool HasMulticastEnabled()
        {
            return _peer == null || _peer.HasMulticastEnabled();
        }

        //*********************************
        // Interface implementation IPTZDevice
        //*********************************

        public bool HasIrisAdjust()
        {
            // The iris, focus, shutter and live checks use the peer's answer without any privilege
            // flag. Only when there is no peer do they fall back to the stored capability flag.
            if (_peer != null)
            {
                return _peer.HasIrisAdjust();
            }
            return _info != null && _info.Iris;
        }

        public void SetIris(int iris)
        {
            // The extra peer test is needed because HasIrisAdjust can be true from the stored flag
            // while no peer exists.
            if (HasIrisAdjust() && _peer != null)
            {
                _peer.SetIris(iris);
            }
        }

        public bool HasFocusAdjust()
        {
            if (_peer != null)
            {
                return _peer.HasFocusAdjust();
            }
            return _info != null && _info.ManualFocus;
        }

        public void SetFocus(int focus)
        {
            if (HasFocusAdjust() && _peer != null)
            {
                _peer.SetFocus(focus);
            }
        }

        public bool HasShutterAdjust()
        {
            if (_peer != null)
            {
                return _peer.HasShutterAdjust();
            }
            return _info != null && _info.ShutterSpeed;
        }

        public IEnumerable<ShutterSpeed> GetShutterSpeeds()
        {
            // Returns null rather than an empty sequence when shutter adjustment is unavailable or
            // there is no peer.
            if (HasShutterAdjust() && _peer != null)
            {
                return _peer.GetShutterSpeeds();
            }
            return null;
        }

        public void SetShutterSpeed(ShutterSpeed shutterspeed)
        {
            if (HasShutterAdjust() && _peer != null)
            {
                _peer.SetShutterSpeed(shutterspeed);
            }
        }

        public bool HasLive()
        {
            if (_peer != null)
            {
                return _peer.HasLive();
            }
            return _info != null && _info.LiveMode;
        }

        public int PlaybackLimit()
        {
            if (_priv == null)
            {
                return 0;
            }
            // A peer reporting a limit of 0 forces 0. In every other case, including when there is
            // no peer, the group's browse limit is returned whatever nonzero value the peer
            // reports.
            if (_peer != null && _peer.PlaybackLimit() == 0)
            {
                return 0;
            }
            return _priv.UserGroupSourcePrivilegeBrowseLimit;
        }

        /// <summary>
        /// Does this camera have audio recording or output capability
        /// </summary>
        /// <returns></returns>
        public bool CanAudio()
        {
            if (_priv == null)
            {
                return false;
            }
            // Both hear and speak privileges are required. If either is missing the result is
            // false.
            return _priv.UserGroupSourcePrivilegeCanHearAudio && _priv.UserGroupSourcePrivilegeCanSpeakAudio;
        }

        /// <summary>
        /// Does this camera have audio recording capability
        /// </summary>
        /// <returns></returns>
        public bool CanHearAudio()
        {
            if (_priv == null)
            {
                return false;
            }
            return _priv.UserGroupSourcePrivilegeCanHearAudio;
        }

        /// <summary>
        /// Does this camera have audio output capability
        /// </summary>
        /// <returns></returns>
        public bool CanSpeakAudio()
        {
            if (_priv == null)
            {
                return false;
            }
            return _priv.UserGroupSourcePrivilegeCanSpeakAudio;
        }

        /// <summary>
        /// Can the user export frames from OC
        /// </summary>
        /// <returns></returns>
        public bool CanExportFrames()
        {
            // Starts from the export privilege and, when a peer exists, also requires the peer's
            // own capability. Without a peer the privilege alone decides, and CanExportVideo below
            // works the same way.
            bool bDrive = false;
            if (_priv != null)
            {
                bDrive = _priv.UserGroupSourcePrivilegeCanExportStillFrames;
                if (_peer != null)
                {
                    bDrive = bDrive && _peer.CanExportFrames();
                }
            }
            return bDrive;
        }

        /// <summary>
        /// Can the user export videos from OC
        /// </summary>
        /// <returns></returns>
        public bool CanExportVideo()
        {
            bool bDrive = false;
            if (_priv != null)
            {
                bDrive = _priv.UserGroupSourcePrivilegeCanExportVideo;
                if (_peer != null)
                {
                    bDrive = bDrive && _peer.CanExportVideo();
                }
            }
            return bDrive;
        }

        /// <summary>
        /// Can the user export bookmarks from OC
        /// </summary>
        /// <returns></returns>
        public bool CanExportBookmarks()
        {
            if (_priv == null)
            {
                return false;
            }
            return _priv.UserGroupSourcePrivilegeCanExportBookmarks;
        }

        /// <summary>
        /// Gets whether the camera has PTZ driving capability.
        /// </summary>
        /// <returns></returns>
        public bool CanPTZ()
        {
            if (_priv == null)
            {
                return false;
            }

            // Unlike the other PTZ checks, this calls MakePeer, so it may trigger a fetch. The
            // stored HasPTZ flag is used only when that fetch fails.
            if (MakePeer())
            {
                return _peer.CanPTZ() && _priv.UserGroupSourcePrivilegeHasPTZ;
            }

            // Connection is busy, but if we've decided it has PTZ let's say OK
            return _info != null && _info.HasPTZ;
        }

        public bool CanPTZPresets()
        {
            if (_priv == null)
            {
                return false;
            }
            // With no peer this returns true even when the presets privilege is absent. With a
            // peer, both the peer and the privilege must allow presets.
            return _peer == null || (_peer.CanPTZPresets() && _priv.UserGroupSourcePrivilegeHasPresets);

        }

        public IEnumerable<IPTZPreset> PTZPresets()
        {
            List<IPTZPreset> list = new List<IPTZPreset>();
            if (_priv != null && _priv.UserGroupSourcePrivilegeHasPresets)
            {
                // Presets are fetched from the peer only while the cache is empty. A peer that
                // returns no presets is therefore asked again on every call.
                if (MakePeer() && _presets.Count == 0)
                {
                    _presets = _peer.PTZPresets().ToList();
                }
                // The cached list instance itself is returned, so callers that change it also
                // change the cache used by the count and name lookups.
                list = _presets;
            }
            return list;
        }

        //*********************************
        // Interface implementation IDevice
        //*********************************

        public IEnumerable<IRelay> Relays()
        {
            // Once a peer exists its relays replace the ones registered through
            // AddAssociatedRelay.
            if (_peer == null)
            {
                return _relays.Values;
            }
            return _peer.Relays();
        }

        public IEnumerable<IInput> Inputs()
        {
            if (_peer == null)
            {
                // Inputs have no local fallback, so without a peer this returns a new empty list.
                return new List<IInput>();
            }
            return _peer.Inputs();
        }

        public IEnumerable<IAlert> Alerts()
        {
            // Alerts are always served from the locally registered entries and never from the
            // peer.
            return _alerts.Values;
        }

        public IEnumerable<IMicrophone> Mics()
        {
            List<IMicrophone> list = new List<IMicrophone>();
            // Microphones and speakers are both gated on the hear-audio privilege and cached in
            // the same way as presets.
            if (_priv != null && _priv.UserGroupSourcePrivilegeCanHearAudio)
            {
                if (MakePeer() && _microphones.Count == 0)
                {
                    _microphones = _peer.Mics().ToList();
                }
                list = _microphones;
            }
            return list;
        }

        public IEnumerable<ISpeaker> Speakers()
        {
            List<ISpeaker> ls = new List<ISpeaker>();
            if (_priv != null && _priv.UserGroupSourcePrivilegeCanHearAudio)
            {
                if (MakePeer() && _speakers.Count == 0)
                {
                    _speakers = _peer.Speakers().ToList();
                }
                ls = _speakers;
            }
            return ls;
        }

        //*********************************
        // Interface implementation IStreamer
        //*********************************

        public void ForceTokenUpdate()
        {
            // Without a peer this call is silently ignored.
            if (_peer != null)
            {
                _peer.ForceTokenUpdate();
            }
        }

        public string GetLiveUrl()
        {
            // Needs no peer: the live URL is always the ocsguid scheme followed by the source
            // GUID.
            return "ocsguid://" + GetID();
        }

        public string GetPlaybackUrl()
        {
            if (_priv != null && _peer != null && _priv.UserGroupSourcePrivilegeHasPlayback)
            {
                return _peer.GetPlaybackUrl();
            }
            // When playback is unavailable this falls back to the same GUID URL that GetLiveUrl
            // returns.
            return "ocsguid://" + GetID();
        }

        public string GetOcsUrl()
        {
            // May return null when no peer can be obtained, and writes an audit entry when a URL
            // is produced.
            return GetDynamicLiveURL();
        }

        //*********************************
        // Interface implementation IBrowseable
        //*********************************

        public string GetTimelineUrl()
        {
            // Returns an empty string, not null, when there is no playback privilege or no peer.
            if (_priv != null && _peer != null && _priv.UserGroupSourcePrivilegeHasPlayback)
            {
                return _peer.GetTimelineUrl();
            }
            return "";
        }

        //*********************************
        // Interface implementation IPTZDevice
        //*********************************
        public string GetID()
        {
            return _sourceInfo.GUID;
        }

        public string GetDisplayName()
        {
            return _sourceInfo.Label;
        }

        public int GetPTZPresetCount()
        {
            int iDrive = 0;
            // Prefers the cached preset count. When the cache is empty it asks the peer for a
            // count but does not fill the cache.
            if (_priv != null && MakePeer() && _priv.UserGroupSourcePrivilegeHasPresets)
            {
                if (_presets.Count != 0)
                {
                    iDrive = _presets.Count;
                }
                else
                {
                    iDrive = _peer.GetPTZPresetCount();
                }
            }

            return iDrive;
        }

        public string GetPTZPresetName(int offset)
        {
            string sDrive = "";
            if (_priv != null && MakePeer() && _priv.UserGroupSourcePrivilegeHasPresets)
            {
                // Fills the cache through PTZPresets. An offset outside 0 to Count-1 yields an
                // empty name; for example, with 3 presets an offset of 3 returns "".
                if (_presets.Count == 0)
                {
                    PTZPresets();
                }
                if (offset >= 0 && offset < _presets.Count)
                {
                    sDrive = _presets[offset].GetDisplayName();
                }
            }
            return sDrive;
        }

        public void InvokePreset(int offset)
        {
            if (_priv == null)
            {
                return;
            }
            // INVOKE THROUGH SOURCE BECAUSE WE CANT RETRIEVE THE PTZ STUFF FROM A SINGLE CAMERA
            if (_peer != null && _priv.UserGroupSourcePrivilegeHasPresets)
            {
                // The offset is checked against the peer's current preset count, not the local
                // cache. This method never calls MakePeer, so without an existing peer nothing
                // happens.
                if (offset < _peer.GetPTZPresetCount())
                {
                    _peer.InvokePreset(offset);
                }
                else
                {
                    Trace.WriteLine("No such PTZ preset index exists");
                }
            }

        }

        public bool HasPanTiltRelative()
        {
            if (_priv == null)
            {
                return false;
            }
            if (_peer != null)
            {
                // The relative, box, direct, center, joystick and zoom checks below all follow one
                // pattern. A peer's answer must be combined with the PTZ privilege; without a peer
                // the stored flag is returned and the privilege is ignored. Their setters need
                // both a peer and the PTZ privilege.
                return _peer.HasPanTiltRelative() && _priv.UserGroupSourcePrivilegeHasPTZ;
            }

            // Connection failed, but if we have a flag saying we have then return true
            return _info != null && _info.RelativePanTilt;
        }

        public void SetPanTiltRelative(PTZRelativeDirection dir)
        {
            if (_priv == null)
            {
                return;
            }
            if (_peer != null && _priv.UserGroupSourcePrivilegeHasPTZ)
            {
                _peer.SetPanTiltRelative(dir);
            }
        }

        public bool HasPanTiltZoomBox()
        {
            if (_priv == null)
            {
                return false;
            }
            if (_peer != null)
            {
                return _peer.HasPanTiltZoomBox() && _priv.UserGroupSourcePrivilegeHasPTZ;
            }

            return _info != null && _info.BoxZoom;
        }

        public void SetPanTiltZoomBox(float x, float y, float x2, float y2)
        {
            if (_priv == null)
            {
                return;
            }
            if (_peer != null && _priv.UserGroupSourcePrivilegeHasPTZ)
            {
                _peer.SetPanTiltZoomBox(x, y, x2, y2);
            }
        }

        public bool HasPanTiltDirect()
        {
            if (_priv == null)
            {
                return false;
            }
            if (_peer != null)
            {
                return _peer.HasPanTiltDirect() && _priv.UserGroupSourcePrivilegeHasPTZ;
            }
            return _info != null && _info.AbsolutePanTilt;
        }

        public void SetPanTiltDirect(int x, int y)
        {
            if (_priv == null)
            {
                return;
            }
            if (_peer != null && _priv.UserGroupSourcePrivilegeHasPTZ)
            {
                _peer.SetPanTiltDirect(x, y);
            }
        }

        public bool HasPanTiltCenter()
        {
            if (_priv == null)
            {
                return false;
            }
            if (_peer != null)
            {
                return _peer.HasPanTiltCenter() && _priv.UserGroupSourcePrivilegeHasPTZ;
            }

            return _info != null && _info.ClickToCenter;
        }

        public void SetPanTiltCenter(float x, float y)
        {
            if (_priv == null)
            {
                return;
            }
            if (_peer != null && _priv.UserGroupSourcePrivilegeHasPTZ)
            {
                _peer.SetPanTiltCenter(x, y);
            }
        }

        public bool HasPanTiltJoystick()
        {
            if (_priv == null)
            {
                return false;
            }
            if (_peer != null)
            {
                return _peer.HasPanTiltJoystick() && _priv.UserGroupSourcePrivilegeHasPTZ;
            }

            return _info != null && _info.Joystick;
        }

        public void SetPanTiltJoystick(float x, float y, float z)
        {
            if (_priv == null)
            {
                return;
            }
            if (_peer != null && _priv.UserGroupSourcePrivilegeHasPTZ)
            {
                _peer.SetPanTiltJoystick(x, y, z);
            }
        }

        public bool HasZoomDirect()
        {
            if (_priv == null)
            {
                return false;
            }
            if (_peer != null)
            {
                return _peer.HasZoomDirect() && _priv.UserGroupSourcePrivilegeHasPTZ;
            }
            return _info != null && _info.AbsoluteZoom;
        }

        public void SetZoomDirect(int zoom)
        {
            if (_priv == null)
            {
                return;
            }
            if (_peer != null && _priv.UserGroupSourcePrivilegeHasPTZ)
            {
                _peer.SetZoomDirect(zoom);
            }
        }

        public bool HasPTZPatrol()
        {
            if (_priv == null)
            {
                return false;
            }
            // Patrol has no stored-flag fallback, so it is false without a peer. It also depends
            // on the patrol-toggle privilege rather than the general PTZ one.
            return _peer != null && _peer.HasPTZPatrol() && _priv.UserGroupSourcePrivilegeCanTogglePatrolling;
        }

        public void TogglePTZPatrol(bool bOnOff)
        {
            if (_priv == null)
            {
                return;
            }
            // The toggle is forwarded when a peer exists and the general PTZ privilege is set.
            if (_peer != null && _priv.UserGroupSourcePrivilegeHasPTZ)
            {
                _peer.TogglePTZPatrol(bOnOff);
            }
        }

        //*********************************
        // Interface implementation IDynamicURLProvider
        //*********************************
        public string GetDynamicLiveURL()
        {

            // Returns null when no peer can be obtained, so callers must handle a missing URL.
            if (!MakePeer())
            {
                return null;
            }

            string ret = null;

            // Perhaps find that peer does not wish to do Dynamic URL
            if (_peer is IDynamicURLProvider)
            {
                ret = (_peer as IDynamicURLProvider).GetDynamicLiveURL();
            }
            else
            {
                ret = _peer.GetLiveUrl();
            }

            if (ret != null)
            {
                // An audit record is written only when a URL is actually returned.
                _parentAdapter._audit.Log("getting video from " + GetDisplayName());
            }

            return ret;
        }

        public DynamicPlaybackURL GetDynamicPlaybackURL(DateTime dtWhenInUTC)
        {
            if (_priv == null || !_priv.UserGroupSourcePrivilegeHasPlayback)
            {
                return null;
            }
            if (!MakePeer())
            {
                return null;
            }
            // Asks for a URL only after the playback privilege and a peer are confirmed, and
            // prefers the peer's dynamic playback URL.
            if (_peer is IDynamicURLProvider)
            {
                return (_peer as IDynamicURLProvider).GetDynamicPlaybackURL(dtWhenInUTC);
            }

            // The fallback spans DateTime.MinValue to MaxValue, so any requested time falls within
            // it.
            return new DynamicPlaybackURL { _start = DateTime.MinValue, _stop = DateTime.MaxValue, URL = _peer.GetPlaybackUrl() };
        }

        public String GetString(String key)
        {
            if (_peer != null && _peer is IPrivilegeProvider)
            {
                return (_peer as IPrivilegeProvider).GetString(key);
            }

            return null;
        }

        public int GetValue(String key)
        {
            // The "anyPTZ" key is answered from the local privilege record as 1 or 0. All other
            // keys are passed to a peer that provides privileges, and default to 0.
            if (key == "anyPTZ")
            {
                if (_priv != null && _priv.UserGroupSourcePrivilegeHasPTZ)
                {
                    return 1;
                }
                return 0;
            }
            if (_peer != null && _peer is IPrivilegeProvider)
            {
                return (_peer as IPrivilegeProvider).GetValue(key);
            }

            return 0;
        }

        public string Label { get { return Header; } }

        public string Header { get { return GetDisplayName(); } }

        public Bitmap GetThumbnail()
        {
            // No bitmap thumbnail is produced here. ThumbnailImage supplies the image instead.
            return null;
        }

        private object _thumbnailImage; private BitmapImage _thumbnail { get { return (BitmapImage)_thumbnailImage; } set { _thumbnailImage = value; } } // the WPF image is held as object: Mono (no WPF) then loads OCCamera

        /// <summary>
        /// The snapshot is downloaded on first access and the image is then reused on later calls.
        /// Any exception is traced and returns null.
        /// </summary>
        public BitmapImage ThumbnailImage
        {
            get
            {
                if (_thumbnail == null)
                {
                    try
                    {
                        _thumbnail = new BitmapImage();
                        WebRequest request = WebRequest.Create(new Uri(GetBitmapUrl(), UriKind.Absolute));
                        // A timeout of -1 is the infinite timeout, so this request blocks until
                        // the server answers or the connection fails.
                        request.Timeout = -1;
                        WebResponse response = request.GetResponse();
                        Stream responseStream = response.GetResponseStream();
                        BinaryReader reader = new BinaryReader(responseStream);
                        _thumbnail.BeginInit();
                        _thumbnail.StreamSource = responseStream;
                        _thumbnail.EndInit();
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(ex.Message);
                        return null;
                    }
                }
                return _thumbnail;
            }
        }

        public string GetBitmapUrl()
        {
            // Probes the per-camera snapshot by downloading it. When the probe fails, the error
            // image under the same Snapshots folder is returned instead.
            var url = _parentAdapter.GetBaseUrl() + "Snapshots/" + GetID() +  ".jpg";
            if (!UrlExists(url))
            {
                return _parentAdapter.GetBaseUrl() + "Snapshots/snapshot_error.jpg";
            }
            return url;
        }
        
        private static bool UrlExists(string url)
        {
            try
            {
                // Any WebException, such as a missing file or a network failure, makes this return
                // false. Exceptions of other types propagate to the caller.
                var webClient = new WebClient();
                webClient.DownloadData(url);
                return true;
            }
            catch (WebException)
            {
                Console.Write(string.Format("Camera URL not found ({0}).", url));
                return false;
            }
        }

        public string SnapshotUrl { get { return GetBitmapUrl(); } }
        public void AddAssociatedCamera(ICamera camera)
        {
            try
            {
                // The other camera must be an OCCamera. Otherwise the cast gives null, and the
                // exception it causes is caught and logged here.
                OCAdapter._server.AddAssociation(GetOCID(), (camera as OCCamera).GetOCID());
                // The cache is reloaded only when it has already been loaded. An unloaded cache is
                // fetched fresh on the next AssociatedSources read.
                if (_associations != null)
                {
                    _associations = OCAdapter._server.GetAssociations(GetOCID());
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError("Failed to add camera association " + ex.Message);
            }
        }

        public void RemoveAssociatedCamera(ICamera camera)
        {
            try
            {
                OCAdapter._server.RemoveAssociation(GetOCID(), (camera as OCCamera).GetOCID());
                if (_associations != null)
                {
                    _associations = OCAdapter._server.GetAssociations(GetOCID());
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError("Failed to remove camera association " + ex.Message);
            }
        }

        public ICamera[] AssociatedSources
        {
            get
            {
                List<ICamera> camList = new List<ICamera>();
                // Loads associations on first read. If the server returns null, the next read
                // tries again and this one yields an empty array.
                if (_associations == null)
                {
                    _associations = OCAdapter._server.GetAssociations(GetOCID());
                }
                if (_associations != null)
                {
                    foreach (Association assoc in _associations.Associations)
                    {
                        // Each association contributes its child source, resolved to a camera
                        // through the parent adapter.
                        camList.Add(_parentAdapter.GetCameraByOcsID(assoc.ChildSourceID));
                    }
                }
                return camList.ToArray();
            }
        }

        public string Comment
        {
            get
            {
                // The comment is read from and written to the local record only, unlike the lens
                // setters, which also send the record to the server.
                return _sourceInfo.Camera.Comment;
            }
            set
            {
                _sourceInfo.Camera.Comment = value;
            }
        }

        public bool ImmervisionEnabled
        {
            get
            {
                return HasImmerVisionEnabled();
            }
            set
            {
                SetImmervisionEnabled(value);
            }
        }

        public void SetImmervisionEnabled(bool value)
        {
            try
            {
                // The local record is changed before the server update. If the update fails, the
                // error is logged and the local value stays changed.
                _sourceInfo.Camera.ImmervisionEnabled = value;
                OCAdapter._server.UpdateCamera(_sourceInfo.Camera);
            }
            catch (Exception ex)
            {
                Trace.TraceError("error setting immervision enabled state " + ex.Message);
            }
        }

        public bool HasImmerVisionEnabled()
        {
            return _sourceInfo.Camera.ImmervisionEnabled;
        }

        public void SetImmerVisionOrientation(int orientationID)
        {
            try
            {
                _sourceInfo.Camera.CameraOrientation = orientationID;
                OCAdapter._server.UpdateCamera(_sourceInfo.Camera);
            }
            catch (Exception ex)
            {
                Trace.TraceError("error setting immervision orientation " + ex.Message);
            }
        }

        public int GetImmerVisionLensOrientation()
        {
            // The orientation is nullable. Any stored value is returned as is, and an unset value
            // falls back to the default below.
            if (_sourceInfo.Camera.CameraOrientation != null)
            {
                return _sourceInfo.Camera.CameraOrientation.Value;
            }
            return 1; // Ceiling Not Tilted Up
        }

        public void SetImmerVisionLensType(LensTypeInfo lenstype)
        {
            try
            {
                _sourceInfo.Camera.LensTypeID = lenstype.LensTypeID;
                OCAdapter._server.UpdateCamera(_sourceInfo.Camera);
            }
            catch (Exception ex)
            {
                Trace.TraceError("error setting immervision lens type " + ex.Message);
            }
        }

        public int GetImmerVisionLensType()
        {
            if (_sourceInfo.Camera.LensTypeID != null)
            {
                return _sourceInfo.Camera.LensTypeID.Value;
            }
            return 0; // Lens normal view
        }

        public string GetSpeakerGuid()
        {
            // The speaker GUID depends on the hear-audio privilege and the microphone GUID on the
            // speak-audio privilege. Either one may trigger a peer fetch, and each returns an
            // empty string when denied.
            if (_priv != null && _priv.UserGroupSourcePrivilegeCanHearAudio && MakePeer())
            {
                return _peer.GetSpeakerGuid();
            }
            return "";
        }

        public string GetMicrophoneGuid()
        {
            if (_priv != null && _priv.UserGroupSourcePrivilegeCanSpeakAudio && MakePeer())
            {
                return _peer.GetMicrophoneGuid();
            }
            return "";
        }

        public void AddMetadataSource(MetadataSource.MetadataSourceType iMetadataSourceType, string strUserName, string strPassword, string strServerIP, int iServerPort, int iSensorID)
        {
            MetadataSource mt = new MetadataSource(iMetadataSourceType, strUserName, strPassword, strServerIP, iServerPort, iSensorID);
            // Sources are appended in order, so each one's ID is its position, starting with any
            // direct URL added as 0 by the constructor.
            _listMetadataSources.Add(mt);
        }

        public int GetMetadataSourceCount()
        {
            if (_listMetadataSources == null)
                return 0;
            return _listMetadataSources.Count();
        }

        public string GetMetadataSourceLiveURL(int ID)
        {
            if (_listMetadataSources == null)
                return "";
            // An ID at or beyond the count returns an empty string; for example, with one source
            // an ID of 1 gives "".
            if (ID >= _listMetadataSources.Count())
                return "";
            return _listMetadataSources[ID].GetDynamicLiveURL();
        }

        public string GetMetadataSoucePlaybackURL(int ID)
        {
            if (_listMetadataSources == null)
                return "";
            if (ID >= _listMetadataSources.Count())
                return "";
            return _listMetadataSources[ID].GetDynamicLiveURL();
        }

        public void CheckFailoverHost()
        {
            // Failover checking is left entirely to the NVR wrapper.
            _adapter.CheckEVSFailoverHost();
        }

        internal void AddAssociatedTrigger(OCTrigger trigger)
        {
            try
            {
                // Dictionary.Add throws on a duplicate ID. The exception is caught and traced, so
                // the first item registered under an ID is kept.
                _triggers.Add(trigger.GetID(), trigger as ITrigger);
            }
            catch (Exception ex)
            {
                Trace.TraceWarning("Unable to add trigger " + ex.Message);
            }
        }

        internal void AddAssociatedRelay(OCRelay relay)
        {
            try
            {
                // As with triggers, a duplicate relay ID is rejected and only traced.
                _relays.Add(relay.GetID(), relay as IRelay);
            }
            catch (Exception ex)
            {
                Trace.TraceWarning("Unable to add trigger " + ex.Message);
            }
        }

        internal void AddAssociatedAlert(OCAlert alert)
        {
            try
            {
                _alerts.Add(alert.GetID(), alert as IAlert);
            }
            catch (Exception ex)
            {
                Trace.TraceWarning("Unable to add alert " + ex.Message);
            }

        }

        /// <summary>
        /// Returns null when no peer can be obtained. A peer without timeline support throws
        /// NotImplementedException, and GetTimelineString behaves the same way.
        /// </summary>
        public TimelineBlock[] GetTimeline(DateTime dtStart, DateTime dtStop)
        {
            if (!MakePeer())
            {
                return null;
            }
            if (_peer is ITimelineProvider)
            {
                return (_peer as ITimelineProvider).GetTimeline(dtStart, dtStop);
            }

            throw new NotImplementedException();
        }

        public string GetTimelineString(DateTime dtStart, DateTime dtStop)
        {
            if (!MakePeer())
            {
                return null;
            }
            if (_peer is ITimelineStringProvider)
            {
                return (_peer as ITimelineStringProvider).GetTimelineString(dtStart, dtStop);
            }

            throw new NotImplementedException();
        }

        #region OCInfo Calls
        public bool BufferedLive()
        {
            // The calls in this region read the stored camera record directly and never consult
            // the peer or the privilege record.
            return _info.BufferedLive;
        }

        public string CameraDesc()
        {
            return _info.Comment;
        }

        public bool UseCorridorFormat()
        {
            return _info.CorridorFormat;
        }

        public string GetPrivacyMask()
        {
            if (_info.PrivacyMask == null)
            {
                return "";
            }
            return _info.PrivacyMask.PolygonPoints;
        }

        public void SetPrivacyMask(string pm)
        {
            // A mask object is created on demand. The polygon string is stored only in the local
            // record and is not sent to the server.
            if (_info.PrivacyMask == null)
            {
                _info.PrivacyMask = new OCService.MaskInfo();
            }

            _info.PrivacyMask.PolygonPoints = pm;
        }

        public int OutputCount
        {
            get
            {
                // Outputs come only from a peer that describes them. Otherwise the count is 0 and
                // GetAlert returns null.
                if (_peer != null && _peer is IOutputDesc)
                {
                    return (_peer as IOutputDesc).OutputCount;
                }
                return 0;
            }
        }

        public IOutputAlert GetAlert(int offset)
        {
            if (_peer != null && _peer is IOutputDesc)
            {
                return (_peer as IOutputDesc).GetAlert(offset);
            }
            return null;
        }


        #endregion

        #region IMultistreamCamera

        public int StreamCount
        {
            get
            {
                // Reports zero streams unless a peer supports multiple streams and the
                // change-stream privilege is set.
                if (_peer == null)
                {
                    return 0;
                }
                if (!(_peer is IMultiStreamCamera))
                {
                    return 0;
                }
                if (!_priv.UserGroupSourcePrivilegeCanChangeStream)
                {
                    return 0;
                }
                return (_peer as IMultiStreamCamera).StreamCount;
            }

        }

        public IMultistream GetStream(Int32 streamID)
        {
            // Unlike StreamCount, GetStream and Streams do not consult the privilege record. They
            // need only a peer that supports multiple streams.
            if (_peer is IMultiStreamCamera)
            {
                return (_peer as IMultiStreamCamera).GetStream(streamID);
            }
            return null;
        }

        public List<IMultistream> Streams
        {
            get
            {
                if (_peer is IMultiStreamCamera)
                {
                    return (_peer as IMultiStreamCamera).Streams;
                }
                return new List<IMultistream>();
            }
        }

        #endregion

        public bool IsConnectedToNVR()
        {
            return _adapter.IsConnected;
        }

        public void AsyncConnect()
        {
            // Tries a synchronous fetch first, so the OK callback can fire before this method
            // returns.
            MakePeer();
            Trace.WriteLine("async to " + _sourceInfo.Label);
            if (_peer != null)
            {
                Trace.WriteLine("had peer already");
                if (OnConnected != null)
                {
                    OnConnected(this, ConnectedState.OK);
                }
            }
            else
            {
                // Without a peer, it waits for the wrapper's next connection status change. The
                // handler then reports the outcome.
                _adapter.OnConnectionStatusChanged += ConnectedToNVRStatus;
            }
        }

        private void ConnectedToNVRStatus(OCNVRWrapper driver, OCNVRWrapper.DRIVER_STATE state)
        {
            // Unsubscribes before reporting, so each subscription delivers exactly one callback.
            _adapter.OnConnectionStatusChanged -= ConnectedToNVRStatus;
            if (OnConnected != null)
            {
                // Only the CONNECTED state maps to OK, and every other state reports FAILED. The
                // peer itself is fetched by a later MakePeer call.
                OnConnected(this, (state == OCNVRWrapper.DRIVER_STATE.CONNECTED) ? OCCamera.ConnectedState.OK : OCCamera.ConnectedState.FAILED);
            }
        }

        public bool HasPTZCaps()
        {
            // Reads the stored PTZ flag only, without checking privileges or the peer.
            return _info.HasPTZ;
        }

        public List<IPTZPreset> AdminGetPresets()
        {
            Trace.WriteLine("getting presets for " + _sourceInfo.Label);

            // The admin path skips the privilege record and the preset cache. Each call fetches a
            // fresh list from the peer, or returns null when no peer can be obtained.
            if (!MakePeer())
            {
                Trace.WriteLine("MakePeer failed");
                return null;
            }

            if (_peer == null)
            {
                Trace.WriteLine("No Peer");
                return null;
            }

            return _peer.PTZPresets().ToList();
        }

        // Like invoke preset, except all presets from all users....
        public void AdminInvokePreset(int offset)
        {
            // INVOKE THROUGH SOURCE BECAUSE WE CANT RETRIEVE THE PTZ STUFF FROM A SINGLE CAMERA
            if (_peer != null)
            {
                // Unlike InvokePreset, this skips the privilege check. It still needs an existing
                // peer and an offset below the peer's preset count.
                if (offset < _peer.GetPTZPresetCount())
                {
                    _peer.InvokePreset(offset);
                }
                else
                {
                    Trace.WriteLine("No such PTZ preset index exists");
                }
            }

        }

    }
}
