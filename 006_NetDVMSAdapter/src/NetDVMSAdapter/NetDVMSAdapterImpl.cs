/*
 * Connects the video client to a recorder server over HTTP. Login reads the server's
 * systeminfo.xml, fills case-insensitive dictionaries of cameras, alerts and relays keyed by ID,
 * and then gets a session token through a SOAP Login call. Every later command goes through
 * PostSoapRequest, which puts that token first in the request body. Request is the one place that
 * sets method, timeout, SOAPAction header and credentials, so Detect, Login and the commands all
 * follow the same authentication rule. The host, user, password and mode from the last Login stay
 * in fields for every command. Logout clears only the token and the dictionaries.
 */
using Ocularis;
using ZaldaliaLogger;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;

namespace NetDVMSAdapter
{
    /// <summary>
    /// Ocularis driver for a Milestone NetDVMS server: reads the server's configuration (systeminfo.xml) at login
    /// and sends the camera, PTZ, recording, output and event commands as SOAP requests.
    /// </summary>
    public class NetDVMSAdapterImpl : INVRAdapter
    {
        private LoggerWrapper Logger = LoggerWrapper.GetInstance("NetDVMSAdapter", false);

        /// <summary>
        /// Used both to build each request envelope and by GetNamespaceManager to read answers, so
        /// the two always agree.
        /// </summary>
        internal const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        internal const string ServerNamespace = "http://videoos.net/2/XProtectCSRecorderCommand";
        internal const string ConfigurationPath = "/systeminfo.xml";
        /// <summary>
        /// Appended to the host from Login, so commands go to the host that served the
        /// configuration.
        /// </summary>
        internal const string CommandPath = "/RecorderCommandService/RecorderCommandService.asmx";

        private string m_strHost;
        private string m_strUser;
        private string m_strPass;
        private Authentication m_auth;
        /// <summary>
        /// Stays empty until GetToken succeeds, so a command sent before Login carries an empty
        /// token element.
        /// </summary>
        private string m_strToken = "";
        private string m_strError = "";
        /// <summary>
        /// Made once per adapter object and sent with every Login call, so repeated logins from
        /// this adapter present the same ID.
        /// </summary>
        private readonly string m_strInstanceId = System.Guid.NewGuid().ToString();

        /// <summary>
        /// With ignore-case comparison, "ABC" and "abc" map to the same entry, both when IDs are
        /// stored and when they are looked up.
        /// </summary>
        private Dictionary<string, NetDVMSCamera> m_cameras = new Dictionary<string, NetDVMSCamera>(StringComparer.CurrentCultureIgnoreCase);
        private Dictionary<string, IAlert> m_alerts = new Dictionary<string, IAlert>(StringComparer.CurrentCultureIgnoreCase);
        private Dictionary<string, IRelay> m_relays = new Dictionary<string, IRelay>(StringComparer.CurrentCultureIgnoreCase);

        #region INVRAdapter

        /// <summary>
        /// Any successful GET of the configuration counts as a server. This runs with whatever
        /// credentials the fields hold; before any Login, m_strUser is null, so no user credential
        /// is set.
        /// </summary>
        public bool Detect(string host, TimeSpan timeout)
        {
            try
            {
                using (Request("http://" + host + ConfigurationPath, "GET", null, timeout).GetResponse())
                {
                    return true;
                }
            }
            catch (WebException x)
            {
                // a server asking for credentials is a NetDVMS server too
                HttpWebResponse response = x.Response as HttpWebResponse;
                // Timeouts and name-lookup failures have no HTTP response, so they give false.
                // Exceptions other than WebException are not caught here.
                return response != null && response.StatusCode == HttpStatusCode.Unauthorized;
            }
        }

        public LoginResult Login(string host, string user, string pass, Authentication auth, TimeSpan timeout)
        {
            // These are stored before the first request because Request reads them to choose
            // credentials.
            m_strHost = host;
            m_strUser = user;
            m_strPass = pass;
            m_auth = auth;
            m_strError = "";
            try
            {
                string configuration;
                using (WebResponse response = Request("http://" + host + ConfigurationPath, "GET", null, timeout).GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    configuration = reader.ReadToEnd();
                }
                // Configuration is loaded before the token is fetched. If GetToken then fails, the
                // dictionaries stay filled even though Login reports Failure.
                LoadConfiguration(configuration);
                // The token call uses its own 10-second limit, not the timeout passed to Login.
                GetToken();
                return LoginResult.Success;
            }
            catch (Exception x)
            {
                // The message is kept for GetErrorString. It is cleared again only at the start of
                // the next Login.
                m_strError = x.Message;
                Logger.WriteLine(x);
                return LoginResult.Failure;
            }
        }

        public string GetErrorString()
        {
            return m_strError;
        }

        /// <summary>
        /// Only local state is cleared; nothing is sent to the server. Shutdown does exactly the
        /// same.
        /// </summary>
        public void Logout()
        {
            m_strToken = "";
            m_cameras.Clear();
            m_alerts.Clear();
            m_relays.Clear();
        }

        public void Shutdown()
        {
            Logout();
        }

        public string Protocol()
        {
            return "NetDVMS";
        }

        public string ServerProductName()
        {
            return "Milestone NetDVMS";
        }

        public ICamera GetCameraById(string id)
        {
            NetDVMSCamera camera;
            // TryGetValue throws ArgumentNullException on a null id.
            return m_cameras.TryGetValue(id, out camera) ? camera : null;
        }

        public IEnumerable<ICamera> Cameras()
        {
            return m_cameras.Values.Cast<ICamera>();
        }

        public IEnumerable<IMicrophone> Mics()
        {
            // SelectMany is evaluated lazily over the live dictionary. A result enumerated after
            // Logout is therefore empty.
            return m_cameras.Values.SelectMany(c => c.Mics());
        }

        public IEnumerable<ISpeaker> Speakers()
        {
            return m_cameras.Values.SelectMany(c => c.Speakers());
        }

        public IEnumerable<ITrigger> Triggers()
        {
            return new ITrigger[0];
        }

        public IEnumerable<IInput> Inputs()
        {
            return m_cameras.Values.SelectMany(c => c.Inputs());
        }

        public IEnumerable<IRelay> Relays()
        {
            // Returns the dictionary's live value collection, so it reflects later reloads and
            // Logout.
            return m_relays.Values;
        }

        public IEnumerable<IAlert> Alerts()
        {
            return m_alerts.Values;
        }

        public IUserRights UserRights()
        {
            // NetDVMS keeps its rights per camera (userrights of systeminfo.xml)
            return null;
        }

        public bool GetClientLogOffPrivilege(string username, string password, byte type)
        {
            return false;
        }

        #endregion

        #region Configuration

        /// <summary>
        /// The dictionaries are cleared first, so if the XML fails to parse, the adapter is left
        /// with no devices rather than the old ones.
        /// </summary>
        private void LoadConfiguration(string configuration)
        {
            m_cameras.Clear();
            m_alerts.Clear();
            m_relays.Clear();

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(configuration);
            foreach (XmlNode engineNode in doc.SelectNodes("//engine"))
            {
                // A missing hostname or port node raises NullReferenceException, which Login
                // catches. For example, hostname "rec1" and port "7563" give "rec1:7563".
                string engineHost = engineNode.SelectSingleNode("hostname").InnerText + ":" + engineNode.SelectSingleNode("port").InnerText;
                foreach (XmlNode cameraNode in engineNode.SelectNodes("cameras/camera"))
                {
                    NetDVMSCamera camera = new NetDVMSCamera();
                    // A camera whose node Parse rejects is skipped, along with its alerts and
                    // relays.
                    if (!camera.Parse(cameraNode, this, engineHost))
                    {
                        continue;
                    }
                    // A later camera with the same ID, ignoring case, replaces the earlier one.
                    // Alerts and relays are overwritten the same way.
                    m_cameras[camera.GetID()] = camera;
                    foreach (IAlert alert in camera.Alerts())
                    {
                        m_alerts[alert.GetID()] = alert;
                    }
                    foreach (IRelay relay in camera.Relays())
                    {
                        m_relays[relay.GetID()] = relay;
                    }
                }
            }
        }

        #endregion

        #region Commands

        public void GetToken()
        {
            // PostSoapRequest also puts the current token into this Login request. On a first
            // login or after Logout, that token is empty.
            string answer = PostSoapRequest("Login", "<instanceId>" + m_strInstanceId + "</instanceId>", TimeSpan.FromSeconds(10));
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(answer);
            XmlNode tokenNode = doc.SelectSingleNode("//soap:Envelope/soap:Body/server:LoginResponse/server:LoginResult/server:Token", GetNamespaceManager());
            // A missing token node leaves the token empty instead of throwing, so Login still
            // reports Success.
            m_strToken = tokenNode != null ? tokenNode.InnerText : "";
        }

        public string GetTokenString()
        {
            return m_strToken;
        }

        public XmlNamespaceManager GetNamespaceManager()
        {
            // Built fresh on each call. Its prefixes "soap" and "server" are the ones the XPath in
            // GetToken uses.
            XmlNamespaceManager manager = new XmlNamespaceManager(new NameTable());
            manager.AddNamespace("soap", SoapNamespace);
            manager.AddNamespace("server", ServerNamespace);
            return manager;
        }

        public string GetURL(NetDVMSCamera camera)
        {
            // Built from the camera's m_strServer and its ID, without escaping either.
            return "http://" + camera.m_strServer + "/?guid=" + camera.GetID();
        }

        public void StartRecording(NetDVMSCamera camera, TimeSpan ts)
        {
            // a zero span stops the manual recording, a negative one records until stopped
            string deviceIds = "<deviceIds><guid>" + camera.GetID().ToLower() + "</guid></deviceIds>";
            if (ts == TimeSpan.Zero)
            {
                PostSoapRequest("StopManualRecording", deviceIds, TimeSpan.FromSeconds(2));
            }
            else
            {
                // Ticks are 100-nanosecond units, so dividing by 10 gives microseconds. For
                // example, 30 seconds is 300,000,000 ticks, which becomes 30,000,000. Any negative
                // span is sent as -1.
                long microSeconds = ts < TimeSpan.Zero ? -1 : ts.Ticks / 10;
                PostSoapRequest("StartManualRecording", deviceIds + "<duration><MicroSeconds>" + microSeconds + "</MicroSeconds></duration>", TimeSpan.FromSeconds(2));
            }
        }

        public void SelectPTZPreset(NetDVMSCamera camera, NetDVMSPTZPreset preset)
        {
            // The preset name is escaped, so "Door & Gate" is sent as "Door &amp; Gate". The
            // camera ID is inserted as is, without being lower-cased.
            PostSoapRequest("PTZMoveToPreset", "<deviceId>" + camera.GetID() + "</deviceId><presetName>" + SecurityElementEscape(preset.GetDisplayName()) + "</presetName>", TimeSpan.FromSeconds(2));
        }

        public void StopPTZPatrol(NetDVMSCamera camera)
        {
            PostSoapRequest("PTZStopPatrolling", "<deviceId>" + camera.GetID() + "</deviceId>", TimeSpan.FromSeconds(2));
        }

        public void ExecuteTrigger(NetDVMSAlert alert)
        {
            PostSoapRequest("EventTrigger", "<eventId>" + alert.GetID().ToLower() + "</eventId>", TimeSpan.FromSeconds(2));
        }

        internal void SetOutput(NetDVMSRelay relay, bool on)
        {
            // One call chooses between two server methods; the relay ID is lower-cased for both.
            PostSoapRequest(on ? "OutputActivate" : "OutputDeactivate", "<outputId>" + relay.GetID().ToLower() + "</outputId>", TimeSpan.FromSeconds(2));
        }

        /// <summary>
        /// Sends one command to the server (the token goes first) and gives back the SOAP answer.
        /// </summary>
        public string PostSoapRequest(string method, string bodyXml, TimeSpan timeout)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            sb.Append("<soap:Envelope xmlns:soap=\"" + SoapNamespace + "\">");
            sb.Append("<soap:Body>");
            // The method element declares the server namespace as the default, so the unprefixed
            // token and body elements fall into that namespace too.
            sb.Append("<" + method + " xmlns=\"" + ServerNamespace + "\">");
            sb.Append("<token>" + m_strToken + "</token>");
            sb.Append(bodyXml);
            sb.Append("</" + method + ">");
            sb.Append("</soap:Body>");
            sb.Append("</soap:Envelope>");

            // The SOAPAction is ServerNamespace + "/" + method, for example ServerNamespace +
            // "/Login". Request adds the quotes around it.
            HttpWebRequest request = Request("http://" + m_strHost + CommandPath, "POST", ServerNamespace + "/" + method, timeout);
            byte[] body = Encoding.UTF8.GetBytes(sb.ToString());
            request.ContentType = "text/xml; charset=utf-8";
            // This is the UTF-8 byte count, which is larger than the string length when the text
            // has non-ASCII characters.
            request.ContentLength = body.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            // An HTTP error status raises WebException here. Login catches it, but the other
            // command methods let it reach their callers.
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }

        private HttpWebRequest Request(string url, string method, string soapAction, TimeSpan timeout)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            // Converted to milliseconds; for example, TimeSpan.FromSeconds(2) gives 2000.
            request.Timeout = (int)timeout.TotalMilliseconds;
            if (soapAction != null)
            {
                request.Headers.Add("SOAPAction", "\"" + soapAction + "\"");
            }
            // Windows authentication uses the process's own credentials and ignores m_strUser and
            // m_strPass.
            if (m_auth == Authentication.WINDOWS_CURRENT_USER)
            {
                request.Credentials = CredentialCache.DefaultCredentials;
            }
            else if (m_strUser != null)
            {
                request.Credentials = new NetworkCredential(m_strUser, m_strPass);
                // After the first successful authentication, later requests send credentials
                // without waiting for a challenge.
                request.PreAuthenticate = true;
            }
            return request;
        }

        private static string SecurityElementEscape(string text)
        {
            // Replaces <, >, &, " and ' with XML entities so the text cannot break the element it
            // is placed in.
            return System.Security.SecurityElement.Escape(text);
        }

        #endregion
    }
}
