/*
 * Wraps one camera reported by a NetDVMS server. Parse fills the capability and user-right flags,
 * relays, alerts and presets from the camera's XML node, then adds five extra alerts keyed by the
 * camera GUID. PTZ, zoom, recording and patrol calls build SOAP body fragments or delegate to the
 * parent adapter, which does the posting. Camera status flows from status-linked alerts through
 * FireStatusMessage to OnCameraStatusChanged subscribers, and a status reported while nobody
 * listens is replayed to the next subscriber. Most capability queries combine a user right with a
 * device capability.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Ocularis;
using System.Xml;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using ZaldaliaLogger;
using System.Threading;
using System.Timers;

namespace NetDVMSAdapter
{
    [ComVisibleAttribute(true)]
    public class NetDVMSCamera : ICamera
    {
        private LoggerWrapper Logger = LoggerWrapper.GetInstance("NetDVMSAdapter", false);

        internal string m_strServer;
        private string m_strGUID;
        private string m_strDisplayName;

        /// <summary>
        /// Created by StopPatrol and disposed by ResumePatrol; it is null whenever no stop-patrol
        /// loop is running.
        /// </summary>
        System.Timers.Timer m_StopPatrollingTimer;

        /// <summary>
        /// All lookups ignore case under the current culture. Dictionary.Add throws
        /// ArgumentException on a duplicate ID, so IDs must be unique per camera.
        /// </summary>
        private Dictionary<string, IRelay> m_relays = new Dictionary<string, IRelay>(StringComparer.CurrentCultureIgnoreCase);
        private Dictionary<string, IInput> m_inputs = new Dictionary<string, IInput>(StringComparer.CurrentCultureIgnoreCase);
        private Dictionary<string, IAlert> m_alerts = new Dictionary<string, IAlert>(StringComparer.CurrentCultureIgnoreCase);
        private Dictionary<string, IMicrophone> m_mics = new Dictionary<string, IMicrophone>(StringComparer.CurrentCultureIgnoreCase);
        private Dictionary<string, ISpeaker> m_speakers = new Dictionary<string, ISpeaker>(StringComparer.CurrentCultureIgnoreCase);
        private Dictionary<string, IPTZPreset> m_presets = new Dictionary<string, IPTZPreset>(StringComparer.CurrentCultureIgnoreCase);
        /// <summary>
        /// Keeps presets in parse order so the offset-based preset methods can index them. It grows
        /// together with m_presets.
        /// </summary>
        private List<IPTZPreset> m_presetList = new List<IPTZPreset>();
        private List<IOutputAlert> _outputAlerts = new List<IOutputAlert>();
        /// <summary>
        /// Counts every preset node seen, including ones that failed to parse, so preset IDs follow
        /// node position.
        /// </summary>
        private int m_iPresetCount = 0;

        private bool m_bAllowRecording;
        private bool m_bAllowPTZ;
        private bool m_bAllowPresets;
        private bool m_bAllowLive;
        private bool m_bAllowBrowse;
        private bool m_bAllowFrameExport;
        private bool m_bAllowAVIExport;

        private bool m_bCanPTZRelative;
        private bool m_bCanPTZCenter;
        private bool m_bCanPTZBox;
        private bool m_bCanPTZDirect;
        private bool m_bCanZoomDirect;
        private bool m_bCanJoystick;

        /// <summary>
        /// Holds a status reported while nobody listened. It is replayed when a handler subscribes
        /// and reset to CS_DEV_NONE when one unsubscribes.
        /// </summary>
        CAMERA_STATUS Status { get; set; }

        private NetDVMSAdapterImpl m_parentAdapter;

        ~NetDVMSCamera()
        { 
        }

        public override string ToString()
        {
            return m_strDisplayName;
        }

        /// <summary>
        /// True only when the child element exists and its text is exactly "yes". Any other value
        /// or a missing element gives false. A null node throws, and Parse catches that.
        /// </summary>
        private bool checkUserRight(XmlNode node, string strRight)
        {
            XmlNode rightnode = node.SelectSingleNode(strRight);
            if (rightnode != null && rightnode.InnerText.CompareTo("yes") == 0)
            {
                return true;
            }
            return false;
        }



        /// <summary>
        /// A missing required element (guid, hostname, port, ptz or one of its children) throws
        /// NullReferenceException, which is logged and gives false. Collections already filled stay
        /// filled.
        /// </summary>
        public bool Parse(XmlNode cameraNode, NetDVMSAdapterImpl adapter, string engineHost)
        {
            m_parentAdapter = adapter;
            try
            {
                m_strDisplayName = cameraNode.Attributes["cameraid"].Value;
                m_strGUID = cameraNode.SelectSingleNode("./guid").InnerText.ToUpper();
                // For example, hostname "cam01" and port "80" give "cam01:80", which GetLiveUrl
                // uses later.
                m_strServer = cameraNode.SelectSingleNode("./hostname").InnerText + ":" + cameraNode.SelectSingleNode("./port").InnerText;
                
                XmlNode ptznode = cameraNode.SelectSingleNode("ptz");
                m_bCanPTZRelative = (ptznode.SelectSingleNode("pan").InnerText.CompareTo("none") == 0) ? false : true;
                m_bCanPTZCenter = ptznode.SelectSingleNode("ptzcenter").InnerText.CompareTo("yes") == 0;
                m_bCanPTZBox = ptznode.SelectSingleNode("ptzrectangle").InnerText.CompareTo("yes") == 0;
                m_bCanJoystick = ptznode.SelectSingleNode("ptzjoystick").InnerText.CompareTo("yes") == 0;
                // Joystick movement is only offered when the camera has some pan support.
                if (!m_bCanPTZRelative) m_bCanJoystick = false;
                // Absolute pan/tilt is never offered, so HasPanTiltDirect is always false.
                m_bCanPTZDirect = false;
                m_bCanZoomDirect = (ptznode.SelectSingleNode("zoom").InnerText.CompareTo("absolute") == 0) ? true : false;

                XmlNode userrights = cameraNode.SelectSingleNode("userrights");
                m_bAllowRecording = checkUserRight(userrights, "startrecording");
                m_bAllowPTZ = checkUserRight(userrights, "ptz");
                m_bAllowPresets = checkUserRight(userrights, "presets");
                m_bAllowLive = checkUserRight(userrights, "live");
                m_bAllowBrowse = checkUserRight(userrights, "browse");
                m_bAllowFrameExport = checkUserRight(userrights, "jpegexport");
                m_bAllowAVIExport = checkUserRight(userrights, "aviexport");

                // Outputs, events and presets are parsed in this order. A duplicate relay or alert
                // ID throws from Dictionary.Add and ends Parse through the catch.
                foreach (XmlNode node in cameraNode.SelectNodes("./outputs/output"))
                {
                    ParseRelay(node, engineHost);
                }
                foreach (XmlNode node in cameraNode.SelectNodes("./events/event"))
                {
                    ParseAlert(node, engineHost);
                }
                foreach (XmlNode node in cameraNode.SelectNodes("./presets/preset"))
                {
                    ParsePTZPreset(node);
                }
                // The motion alert gets no status mask, so firing it only raises its own event;
                // the four alerts below are linked to camera statuses. If a parsed event already
                // used one of these IDs, Add throws and Parse returns false.
                NetDVMSAlert motionAlert = new NetDVMSAlert();
                motionAlert.SetValues(m_strGUID + "_motion", "Motion", true, false, adapter);
                m_alerts.Add(motionAlert.GetID(), motionAlert);

                NetDVMSAlert not_respondingAlert = new NetDVMSAlert();
                not_respondingAlert.SetValues(m_strGUID + "_not_responding", "Not Responding", true, false, adapter);
                not_respondingAlert.SetStatusMask(this, CAMERA_STATUS.CS_DEV_STATUS_NOT_RESPONDING);
                m_alerts.Add(not_respondingAlert.GetID(), not_respondingAlert);

                NetDVMSAlert respondingAlert = new NetDVMSAlert();
                respondingAlert.SetValues(m_strGUID + "_responding", "Responding", true, false, adapter);
                respondingAlert.SetStatusMask(this, CAMERA_STATUS.CS_DEV_STATUS_RESPONDING);
                m_alerts.Add(respondingAlert.GetID(), respondingAlert);

                NetDVMSAlert enabledAlert = new NetDVMSAlert();
                enabledAlert.SetValues(m_strGUID + "_enabled", "Enabled", true, false, adapter);
                enabledAlert.SetStatusMask(this, CAMERA_STATUS.CS_DEV_STATUS_ENABLED);
                m_alerts.Add(enabledAlert.GetID(), enabledAlert);

                NetDVMSAlert disabledAlert = new NetDVMSAlert();
                disabledAlert.SetValues(m_strGUID + "_disabled", "Disabled", true, false, adapter);
                disabledAlert.SetStatusMask(this, CAMERA_STATUS.CS_DEV_STATUS_DISABLED);
                m_alerts.Add(disabledAlert.GetID(), disabledAlert);

            }
            catch (Exception x)
            {
                Logger.WriteLine(x);
                return false;
            }
            return true;
        }

        /// <summary>
        /// With subscribers, the status is delivered at once and not stored. Without them, it is
        /// kept in Status for the next subscriber.
        /// </summary>
        internal void FireStatusMessage(CAMERA_STATUS status)
        {
            if (_OnCameraStatusChanged != null)
            {
                _OnCameraStatusChanged(this, status);
            }
            else Status = status;
        }

        private void ParsePTZPreset(XmlNode ptzNode)
        {
            // Example: if the second of three preset nodes fails to parse, the stored presets get
            // IDs ending in "_preset_0" and "_preset_2".
            NetDVMSPTZPreset preset = new NetDVMSPTZPreset();
            if (preset.Parse(ptzNode, this))
            {
                preset.m_strGUID = m_strGUID + "_preset_" + m_iPresetCount;
                m_presets.Add(preset.GetID(), preset);
                m_presetList.Add(preset);
            }
            ++m_iPresetCount;
        }

        private void ParseRelay(XmlNode relayNode, string engineHost)
        {
            NetDVMSRelay relay = new NetDVMSRelay();
            if (relay.Parse(relayNode, m_parentAdapter, engineHost))
            {
                m_relays.Add(relay.GetID(), relay);
            }
        }

        private void ParseAlert(XmlNode alertNode, string engineHost)
        {
            NetDVMSAlert alert = new NetDVMSAlert();
            // Set before Parse, so the alert has the host even when parsing fails.
            alert.m_strTriggerHost = engineHost;
            if (alert.Parse(alertNode, m_parentAdapter))
            {
                m_alerts.Add(alert.GetID(), alert);
            }
            // Checked whatever Parse returned, so the output list is filled independently of
            // m_alerts.
            if (alert.IsOutput)
            {
                _outputAlerts.Add(alert);
            }
        }

        /// <summary>
        /// Unlike FireStatusMessage, a status sent with no subscribers is dropped rather than
        /// stored.
        /// </summary>
        public void SetCameraStatus(CAMERA_STATUS status)
        {
            if (_OnCameraStatusChanged != null)
            {
                _OnCameraStatusChanged(this, status);
            }
        }

        internal void SelectPTZPreset(NetDVMSPTZPreset preset)
        {
            m_parentAdapter.SelectPTZPreset(this, preset);
        }

        internal void AddMic(IMicrophone iMicrophone)
        {
            m_mics.Add(iMicrophone.GetID(), iMicrophone);
        }

        internal void AddSpeaker(ISpeaker iSpeaker)
        {
            m_speakers.Add(iSpeaker.GetID(), iSpeaker);
        }

        /// <summary>
        /// Adding a handler at once replays the stored Status to every current subscriber, not only
        /// to the new one. Removing any handler clears the stored status.
        /// </summary>
        public event CameraStatusChange OnCameraStatusChanged
        {
            add
            {
                // Delegate.Combine with a null field returns only the new handler, so the first
                // subscription needs no special case.
                _OnCameraStatusChanged = (CameraStatusChange)Delegate.Combine(_OnCameraStatusChanged, value);
                FireStatusMessage(Status);
            }
            remove
            {
                _OnCameraStatusChanged = (CameraStatusChange)Delegate.Remove(_OnCameraStatusChanged, value);
                Status = CAMERA_STATUS.CS_DEV_NONE;
            }
        }

        private CameraStatusChange _OnCameraStatusChanged;

        public string GetID()
        {
            return m_strGUID;
        }

        public string GetURL()
        {
            return m_parentAdapter.GetURL(this);
        }

        public string GetDisplayName()
        {
            return m_strDisplayName;
        }

        /// <summary>
        /// Durations under 30 seconds are raised to 30; for example, 10 gives 30 and 45 stays 45.
        /// </summary>
        public void StartRecordingSimple(int seconds)
        {
            if (seconds < 30) StartRecording(TimeSpan.FromSeconds(30));
            else StartRecording(TimeSpan.FromSeconds(seconds));
        }

        public void StartRecording()
        {
            // The same adapter call serves both start and stop: -1 seconds here and 0 seconds in
            // StopRecording. What these values mean is left to the adapter.
            m_parentAdapter.StartRecording(this, System.TimeSpan.FromSeconds(-1));
        }

        public void StopRecording()
        {
            m_parentAdapter.StartRecording(this, System.TimeSpan.FromSeconds(0));
        }

        [ComVisible(false)]
        public void StartRecording(TimeSpan ts)
        {
            m_parentAdapter.StartRecording(this, ts);			
        }

        public bool CanStartRecording()
        {
            return m_bAllowRecording;
        }

        public bool HasLive()
        {
            return m_bAllowLive;
        }

        public int PlaybackLimit()
        {
            // it's either they can or can't play back. no limitations in NetDVMS
            if (m_bAllowBrowse) return -1;
            return 0;
        }

        public bool CanAudio()
        {
            // we're always able to grab audio
            return true;
        }

        public bool CanExportFrames()
        {
            return m_bAllowFrameExport;
        }

        public bool CanExportVideo()
        {
            return m_bAllowAVIExport;
        }

        public bool CanExportBookmarks()
        {
            // it's always true because we're NetDVMS, and NetDVMS supports returning a bookmark
            return true;
        }

        public bool CanPTZ()
        {
            return m_bAllowPTZ;
        }

        public bool CanPTZPresets()
        {
            return m_bAllowPresets;
        }

        public bool HasDirectAccess()
        {
            return false;
        }

        public string GetDirectAccessUrl()
        {
            return "";
        }

        public IEnumerable<IRelay> Relays()
        {
            return m_relays.Values;
        }

        public IEnumerable<IPTZPreset> PTZPresets()
        {
            return m_presets.Values;
        }

        public IEnumerable<IInput> Inputs()
        {
            return m_inputs.Values;
        }

        public IEnumerable<IAlert> Alerts()
        {
            return m_alerts.Values;
        }

        public IEnumerable<IMicrophone> Mics()
        {
            return m_mics.Values;
        }

        public IEnumerable<ISpeaker> Speakers()
        {
            return m_speakers.Values;
        }
        #region IPTZDevice Members

        public bool HasPanTiltRelative()
        {
            return m_bAllowPTZ && m_bCanPTZRelative;
        }

        public bool HasPresets()
        {
            // Presets count only when the user may use them and at least one preset parsed.
            return m_bAllowPresets && (m_presets.Count != 0);
        }

        public bool HasPanTiltZoomBox()
        {
            return m_bAllowPTZ && m_bCanPTZBox;
        }

        /// <summary>
        /// Maps a value in -1..1 onto the 0..1000 reference grid of the PTZ requests: -1 gives 0, 0
        /// gives 500, 0.25 gives 625 and 1 gives 1000. The cast truncates toward zero, and inputs
        /// outside -1..1 land outside the grid.
        /// </summary>
        internal int RelativeToDVMSCoord(float x)
        {
            return (int)(((x + 1) / 2) * 1000);
        }

        public void SetPanTiltZoomBox(float x, float y, float x2, float y2)
        {
            // Corners go from -1..1 into the 1000 grid; for example, x = -0.5 and x2 = 0.5 give
            // left 250 and right 750.
            StringBuilder sb = new StringBuilder();
            sb.Append("<deviceId>");
            sb.Append(m_strGUID);
            sb.Append("</deviceId>");
            sb.Append("<refWidth>1000</refWidth><refHeight>1000</refHeight>");
            sb.Append("<left>" + RelativeToDVMSCoord(x).ToString() + "</left>");
            sb.Append("<top>" + RelativeToDVMSCoord(y).ToString() + "</top>");
            sb.Append("<right>" + RelativeToDVMSCoord(x2).ToString() + "</right>");
            sb.Append("<bottom>" + RelativeToDVMSCoord(y2).ToString() + "</bottom>");
            m_parentAdapter.PostSoapRequest("PTZRectangle", sb.ToString(), TimeSpan.FromSeconds(2));
        }

        public bool HasPanTiltDirect()
        {
            return m_bAllowPTZ && m_bCanPTZDirect;
        }

        public void SetPanTiltDirect(int x, int y)
        {
            throw new NotImplementedException();
        }

        public bool HasPanTiltCenter()
        {
            return m_bAllowPTZ && m_bCanPTZCenter;
        }

        public void SetPanTiltCenter(float x, float y)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<deviceId>");
            sb.Append(m_strGUID);
            sb.Append("</deviceId>");
            sb.Append("<refWidth>1000</refWidth>");
            sb.Append("<refHeight>1000</refHeight>");
            // A point at 0,0 goes out as 500,500, the middle of the reference grid.
            sb.Append("<centerX>" + RelativeToDVMSCoord(x).ToString() + "</centerX>");
            sb.Append("<centerY>" + RelativeToDVMSCoord(y).ToString() + "</centerY>");
            sb.Append("<zoom>-1</zoom>"); // no zoom object
            m_parentAdapter.PostSoapRequest("PTZCenter", sb.ToString(), TimeSpan.FromSeconds(2));
        }

        public bool HasZoomDirect()
        {
            return m_bAllowPTZ && m_bCanZoomDirect;
        }

        public bool HasMulticastEnabled()
        {
            return false;
        }

        public bool HasPanTiltJoystick()
        {
            return m_bAllowPTZ && m_bCanJoystick;
        }

        public void SetPanTiltJoystick(float x, float y, float z)
        {
            Trace.WriteLine("x : " + x.ToString() + " - y : " + y.ToString());
            StringBuilder sb = new StringBuilder();
            sb.Append("<deviceId>");
            sb.Append(m_strGUID);
            sb.Append("</deviceId>");
            sb.Append("<ptzArgs>");
            sb.Append("<movement>");
            sb.Append("<name>pan</name>");
            sb.Append("<value>");
            // Direction and speed are sent separately: the sign picks the direction and the
            // absolute value gives the speed. Zero counts as positive, so x = 0 sends direction 1
            // with speed 0.
            if (x < 0) sb.Append("-1"); else sb.Append("1");
            sb.Append("</value>");
            sb.Append("</movement>");
            sb.Append("<movement>");
            sb.Append("<name>tilt</name>");
            sb.Append("<value>");
            // Tilt direction is inverted relative to the input: a negative y sends 1, and any
            // other y sends -1.
            if (y < 0) sb.Append("1"); else sb.Append("-1");
            sb.Append("</value>");
            sb.Append("</movement>");
            sb.Append("<movement>");
            sb.Append("<name>zoom</name>");
            sb.Append("<value>");
            if (z < 0) sb.Append("-1"); else sb.Append("1");
            sb.Append("</value>");
            sb.Append("</movement>");
            sb.Append("<speed>");
            sb.Append("<name>pan</name>");
            sb.Append("<value>");
            // Invariant culture keeps "." as the decimal separator, so 0.5 is sent as "0.5" under
            // any locale.
            sb.Append(Math.Abs(x).ToString(CultureInfo.InvariantCulture));
            sb.Append("</value>");
            sb.Append("</speed>");
            sb.Append("<speed>");
            sb.Append("<name>tilt</name>");
            sb.Append("<value>");
            sb.Append(Math.Abs(y).ToString(CultureInfo.InvariantCulture));
            sb.Append("</value>");
            sb.Append("</speed>");
            sb.Append("<speed>");
            sb.Append("<name>zoom</name>");
            sb.Append("<value>");
            sb.Append(Math.Abs(z).ToString(CultureInfo.InvariantCulture));
            sb.Append("</value>");
            sb.Append("</speed>");
            sb.Append("</ptzArgs>");
            Trace.WriteLine(sb.ToString());
            m_parentAdapter.PostSoapRequest("PTZMoveStart", sb.ToString(), TimeSpan.FromSeconds(2));
        }

        /// <summary>
        /// Returns movement and speed elements for tilt, then pan. A zero direction and zero speed
        /// leave that axis still. The caller wraps the result in ptzArgs.
        /// </summary>
        internal string GetPTZRelativeDirString(int tiltdir, int tiltspeed, int pandir, int panspeed)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<movement><name>tilt</name><value>" + tiltdir.ToString() + "</value></movement>");
            sb.Append("<speed><name>tilt</name><value>" + tiltspeed.ToString() + "</value></speed>");
            sb.Append("<movement><name>pan</name><value>" + pandir.ToString() + "</value></movement>");
            sb.Append("<speed><name>pan</name><value>" + panspeed.ToString() + "</value></speed>");
            return sb.ToString();
        }

        public void SetPanTiltRelative(PTZRelativeDirection dir)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<deviceId>");
            sb.Append(m_strGUID);
            sb.Append("</deviceId>");
            sb.Append("<ptzArgs>");
            // Each case moves at speed 1 on its active axes. A direction not listed here adds no
            // movement elements.
            switch (dir)
            {
                case PTZRelativeDirection.Down:
                    sb.Append(GetPTZRelativeDirString(-1, 01, 0, 0));
                    break;

                case PTZRelativeDirection.Up:
                    sb.Append(GetPTZRelativeDirString(1, 01, 0, 0));
                    break;

                case PTZRelativeDirection.Left:
                    sb.Append(GetPTZRelativeDirString(0, 0, -1, 01));
                    break;

                case PTZRelativeDirection.Right:
                    sb.Append(GetPTZRelativeDirString(0, 0, 1, 01));
                    break;

                case PTZRelativeDirection.UpLeft:
                    sb.Append(GetPTZRelativeDirString(1, 01, -1, 01));
                    break;

                case PTZRelativeDirection.DownLeft:
                    sb.Append(GetPTZRelativeDirString(-1, 01, -1, 01));
                    break;

                case PTZRelativeDirection.UpRight:
                    sb.Append(GetPTZRelativeDirString(1, 01, 1, 01));
                    break;

                case PTZRelativeDirection.DownRight:
                    sb.Append(GetPTZRelativeDirString(-1, 01, 1, 01));
                    break;
            }
            sb.Append("<Normalized>false</Normalized>");
            sb.Append("</ptzArgs>");
            m_parentAdapter.PostSoapRequest("PTZMoveRelative", sb.ToString(), TimeSpan.FromSeconds(2));
        }

        public void SetZoomDirect(int zoom)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<deviceId>");
            sb.Append(m_strGUID);
            sb.Append("</deviceId>");
            sb.Append("<refWidth>1000</refWidth>");
            sb.Append("<refHeight>1000</refHeight>");
            sb.Append("<centerX>500</centerX>");
            sb.Append("<centerY>500</centerY>");
            // Sends zoom divided by 1000, with the center fixed at 500,500 on the 1000 grid; for
            // example, zoom 250 sends "0.25".
            sb.Append("<zoom>" + (((float)zoom) / 1000).ToString(CultureInfo.InvariantCulture) + "</zoom>");
            m_parentAdapter.PostSoapRequest("PTZCenter", sb.ToString(), TimeSpan.FromSeconds(2));
        }

        public bool HasPTZPatrol()
        {
            return m_bAllowPresets;
        }

        /// <summary>
        /// Runs on a thread-pool thread each time the timer elapses, because the timer has no
        /// synchronizing object.
        /// </summary>
        private void Patrolling_Tick(object sender, EventArgs e)
        {
            m_parentAdapter.StopPTZPatrol(this);
        }

        /// <summary>
        /// Stops the patrol at once, then repeats the stop request every 5 seconds until
        /// ResumePatrol disposes the timer.
        /// </summary>
        private void StopPatrol()
        {
            //First if we have a nother patrol going, just cancel it.
            ResumePatrol();

            m_parentAdapter.StopPTZPatrol(this);
            
            m_StopPatrollingTimer = new System.Timers.Timer();
            // AutoReset true makes the stop repeat instead of firing once.
            m_StopPatrollingTimer.AutoReset = true;
            m_StopPatrollingTimer.Interval = 5000;
            m_StopPatrollingTimer.Elapsed += new ElapsedEventHandler(Patrolling_Tick);
            m_StopPatrollingTimer.Start();
        }
        
        private void ResumePatrol()
        {

            if (m_StopPatrollingTimer != null)
            {
                m_StopPatrollingTimer.Stop();
                m_StopPatrollingTimer.Dispose();
                m_StopPatrollingTimer = null;
            }

        }

        /// <summary>
        /// true ends the repeating stop loop and false starts it. Resuming makes no adapter call;
        /// it only disposes the timer.
        /// </summary>
        public void TogglePTZPatrol(bool bOnOff)
        {
            if (bOnOff)
            {
                ResumePatrol();
            }
            else
            {
                StopPatrol();
            }
            
        }

        /// <summary>
        /// Equals the size of m_presetList, because ParsePTZPreset adds to both together.
        /// </summary>
        public int GetPTZPresetCount()
        {
            return m_presets.Count;
        }

        /// <summary>
        /// offset is zero-based in parse order. An out-of-range offset throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public string GetPTZPresetName(int offset)
        {
            return m_presetList[offset].GetDisplayName();
        }

        public void InvokePreset(int offset)
        {
            m_presetList[offset].Select();
        }

        public bool HasIrisAdjust()
        {
            return false;
        }

        public void SetIris(int iris)
        {
            throw new NotImplementedException();
        }

        public bool HasFocusAdjust()
        {
            return false;
        }

        public void SetFocus(int focus)
        {
            throw new NotImplementedException();
        }

        public IEnumerable<ShutterSpeed> GetShutterSpeeds()
        {
            return null;
        }

        public void SetShutterSpeed(ShutterSpeed shutterspeed)
        {
            throw new NotImplementedException();
        }

        public bool HasShutterAdjust()
        {
            return false;
        }
        #endregion

        public bool IsEnabled()
        {
            return true;
        }

        /// <summary>
        /// Returns the ID of the first speaker the dictionary enumerates, or an empty string if
        /// AddSpeaker was never called.
        /// </summary>
        public string GetSpeakerGuid()
        {
            foreach (string strID in m_speakers.Keys)
            {
                return m_speakers[strID].GetID();
            }
            return "";
        }

        public string GetMicrophoneGuid()
        {
            foreach (string strID in m_mics.Keys)
            {
                return m_mics[strID].GetID();
            }
            return "";
        }

        public void ForceTokenUpdate()
        {
            m_parentAdapter.GetToken();
        }

        /// <summary>
        /// Builds the URL from host:port, GUID and display name. The playback, timeline and dynamic
        /// live URLs all reuse it.
        /// </summary>
        public string GetLiveUrl()
        {
            return "SNetDVMS://$user$@" + m_strServer + "/guid=" + m_strGUID + "&label=" + m_strDisplayName;
        }

        public string GetOcsUrl()
        {
            return "ocsguid://" + m_strGUID;
        }

        public string GetPlaybackUrl()
        {
            return GetLiveUrl();
        }

        public string GetTimelineUrl()
        {
            return GetLiveUrl();
        }

        /// <summary>
        /// Only "AuthTokens" is answered, and only once an adapter is set; every other key gives
        /// null.
        /// </summary>
        public string GetString(string key)
        {
            if (key == "AuthTokens" && m_parentAdapter != null)
            {
                return m_parentAdapter.GetTokenString();
            }
            return null;
        }

        /// <summary>
        /// "anyPTZ" gives 1 and every other key gives 0.
        /// </summary>
        public int GetValue(string key) 
        {
            if (key == "anyPTZ")
            {
                return 1;
            }
            return 0;
        }

        public string GetDynamicLiveURL()
        {
            return GetLiveUrl();
        }

        public DynamicPlaybackURL GetDynamicPlaybackURL(DateTime dtWhenInUTC)
        {
            throw new NotImplementedException();
        }
        public string GetPrivacyMask()
        {
            return "";
        }

        /// <summary>
        /// Returns null instead of throwing when the offset is outside the output alert list.
        /// </summary>
        public IOutputAlert GetAlert(int offset)
        {
            if (offset < 0 || offset >= _outputAlerts.Count) return null;
            return _outputAlerts[offset];
        }

        public int OutputCount { get { return _outputAlerts.Count; } }
    }
}
