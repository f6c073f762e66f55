/*
 * Connects to the Base service over WCF basic HTTP, checks the user, and then loads the per-login
 * state. That state covers user and group ids and rights, the NVR servers behind their driver
 * wrappers, the cameras the group may see, the bookmark handler, the layout tree and the auditor.
 * The service client, the bookmark handler and the current adapter are static and shared with
 * content classes, so only the last adapter to log in is live. Device, layout and bookmark members
 * need a successful Login first; Logout stops the auditor and NVR sessions, clears the loaded data
 * and closes the shared client.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Xml;
using System.Xml.Linq;
using Ocularis;
using OCAdapter.OCService;
using OCAdapter.OCService.OcularisService;

namespace OCAdapter
{
    /// <summary>
    /// The Ocularis Core adapter: logs in to the Ocularis Base service, loads its servers (NVRs, each through its
    /// driver), sources, user rights, layout tree and bookmarks, and gives them to the Ocularis client.
    /// </summary>
    public class OCAdapter : INVRAdapter, IBookmarkServer
    {
        /// <summary>The Base service of the logged-in adapter.</summary>
        internal static OcularisServiceClient _server;

        /// <summary>Cases, classifications and tags of the Base service.</summary>
        internal static OCBookmarkHandler _bookmarkhandler;

        /// <summary>
        /// The adapter that last logged in; static lookups go through it. Only its own Logout sets
        /// it back to null.
        /// </summary>
        private static OCAdapter _current;
        /// <summary>
        /// Static, so snapshots are shared by every adapter and survive logins.
        /// </summary>
        private static OCCameraSnapshotCache _snapshots = new OCCameraSnapshotCache();

        internal IOCAuditor _audit;

        private string _errorString = "";
        private int _userID;
        private int _groupID;
        private OCUserRights _userRights;
        private ServerInfo[] _servers = new ServerInfo[0];
        /// <summary>
        /// Keyed by server ID; a repeated ID keeps the last wrapper.
        /// </summary>
        private Dictionary<int, OCNVRWrapper> _wrappers = new Dictionary<int, OCNVRWrapper>();
        private List<OCCamera> _cameras = new List<OCCamera>();
        /// <summary>
        /// Source privileges per user group id, each map keyed by source id. Filled on first
        /// request and cleared at logout.
        /// </summary>
        private Dictionary<int, Dictionary<int, UserGroupSourcePrivilegeInfo>> _groupPrivileges = new Dictionary<int, Dictionary<int, UserGroupSourcePrivilegeInfo>>();
        private OCLayoutGroup _rootGroup;

        /// <summary>
        /// A camera of the Base service and whether a user group may see it.
        /// </summary>
        public class ServerCamera
        {
            public ICamera _cam;
            public bool _privilegesOK;
        }

        public OCAdapter()
        {
            // Defaults to a Drivers folder beside this assembly; set DriverFolder before Login to
            // change it.
            DriverFolder = Path.Combine(Path.GetDirectoryName(typeof(OCAdapter).Assembly.Location), "Drivers");
        }

        #region Properties

        /// <summary>The Base service host ("name" or "name:port").</summary>
        public string Host { get; private set; }

        /// <summary>The Base service machine name (the host without port).</summary>
        public string Hostname { get; private set; }

        public string User { get; private set; }

        /// <summary>The folder the NVR drivers (INVRAdapter DLLs) are loaded from.</summary>
        public string DriverFolder { get; set; }

        /// <summary>The NVR servers of the Base service.</summary>
        public IEnumerable<ServerInfo> Servers
        {
            get { return _servers; }
        }

        /// <summary>The root of the layout (view group) tree of the user.</summary>
        public ILayoutGroup LayoutRoot
        {
            get { return _rootGroup; }
        }

        public string GetBaseUrl()
        {
            return "http://" + Host + "/OcularisService/";
        }

        #endregion

        #region Login

        public bool Detect(string host, TimeSpan timeout)
        {
            try
            {
                // Only WebException is caught, so a malformed host throws out of Detect instead of
                // returning false.
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://" + host + "/OcularisService/OcularisService.svc");
                request.Timeout = (int)timeout.TotalMilliseconds;
                using (request.GetResponse())
                {
                    return true;
                }
            }
            catch (WebException x)
            {
                // Any HTTP answer counts as detected, including an error status such as 401,
                // because the exception then carries a response. A timeout or refused connection
                // has none and gives false.
                return x.Response != null;
            }
        }

        public LoginResult Login(string host, string user, string pass, Authentication auth, TimeSpan timeout)
        {
            Host = host;
            // "nvr:8080" gives "nvr"; a host without a colon is kept whole.
            Hostname = host.Split(':')[0];
            User = user;
            _errorString = "";

            OcularisServiceClient client = null;
            try
            {
                BasicHttpBinding binding = new BasicHttpBinding(BasicHttpSecurityMode.TransportCredentialOnly);
                // Message size and reader quotas are raised to their maximum so large server,
                // source and layout replies are not rejected. The one timeout covers open, send
                // and receive.
                binding.MaxReceivedMessageSize = int.MaxValue;
                binding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
                binding.OpenTimeout = timeout;
                binding.SendTimeout = timeout;
                binding.ReceiveTimeout = timeout;
                // Both Windows modes use Windows transport credentials; every other mode uses
                // Basic.
                binding.Security.Transport.ClientCredentialType = auth == Authentication.WINDOWS || auth == Authentication.WINDOWS_CURRENT_USER
                    ? HttpClientCredentialType.Windows
                    : HttpClientCredentialType.Basic;

                client = new OcularisServiceClient(binding, new EndpointAddress(GetBaseUrl() + "OcularisService.svc"));
                // WINDOWS sends the given account and WINDOWS_CURRENT_USER leaves credentials
                // unset so the process identity is used. Every other mode sends user name and
                // password.
                if (auth == Authentication.WINDOWS)
                {
                    client.ClientCredentials.Windows.ClientCredential = new NetworkCredential(user, pass);
                }
                else if (auth != Authentication.WINDOWS_CURRENT_USER)
                {
                    client.ClientCredentials.UserName.UserName = user;
                    client.ClientCredentials.UserName.Password = pass;
                }

                UserInfo.UserTypes userType = auth == Authentication.WINDOWS || auth == Authentication.WINDOWS_CURRENT_USER ? UserInfo.UserTypes.WindowsUser : UserInfo.UserTypes.Basic;
                // Runs before any static is assigned, so a rejected user leaves an earlier login's
                // client in place; Host and User are already overwritten.
                UserValidationResults validation = client.IsUserValid(user, userType);
                if (validation != UserValidationResults.Valid)
                {
                    _errorString = "User " + user + ": " + validation;
                    client.Close();
                    return LoginResult.Failure;
                }

                // From here the shared statics point at this login, and every later step calls the
                // service through _server.
                _server = client;
                _current = this;

                _userID = _server.GetUserID();
                _groupID = _server.GetUserGroupID();
                _userRights = new OCUserRights(_userID, _groupID, _server.GetUserGroups());

                // Servers and cameras load before the bookmark handler and layout tree are built.
                // Lookups through _current, such as GetCameraFromOcsID, can then find cameras
                // during those steps.
                LoadServers();

                _bookmarkhandler = new OCBookmarkHandler();
                _bookmarkhandler.Load();

                // The layout registry is static, so it is emptied before the new root group is
                // built.
                OCLayout.ClearLayouts();
                _rootGroup = new OCLayoutGroup(null);
                _rootGroup.WireSharedGroups(this);

                _audit = new OCAuditor();
                _audit.Start(this);

                return LoginResult.Success;
            }
            catch (Exception x)
            {
                // Any exception from the steps above lands here. The client is aborted, and
                // _server is reset only when it already pointed at this client, so a failure
                // during validation leaves an earlier login's client untouched.
                Trace.WriteLine("Login to " + host + " failed: " + x.Message);
                _errorString = x.Message;
                if (client != null)
                {
                    client.Abort();
                }
                if (_server == client)
                {
                    _server = null;
                }
                return LoginResult.Failure;
            }
        }

        /// <summary>
        /// Loads the NVR servers with their sources; each server is reached through the driver its adapter type names.
        /// </summary>
        private void LoadServers()
        {
            // Drivers load only when the folder exists; otherwise Create relies on drivers already
            // loaded.
            if (Directory.Exists(DriverFolder))
            {
                OCDriverManager.LoadDrivers(DriverFolder);
            }

            // A null server list is treated as empty.
            _servers = _server.GetServers() ?? new ServerInfo[0];
            Dictionary<int, UserGroupSourcePrivilegeInfo> privileges = GetGroupPrivileges(_groupID);

            foreach (ServerInfo serverInfo in _servers)
            {
                // Every server gets a wrapper, but only active ones are connected.
                OCNVRWrapper wrapper = new OCNVRWrapper(OCDriverManager.Create(serverInfo.AdapterType), serverInfo);
                _wrappers[serverInfo.ID] = wrapper;
                if (serverInfo.Active)
                {
                    wrapper.Connect();
                }

                foreach (SourceInfo sourceInfo in serverInfo.Sources ?? new SourceInfo[0])
                {
                    UserGroupSourcePrivilegeInfo priv;
                    // A source becomes a camera only if it has a camera and the user's group holds
                    // a privilege entry for it. Example: source 7 with no entry in the group's map
                    // is skipped.
                    if (sourceInfo.Camera != null && privileges.TryGetValue(sourceInfo.SourceID, out priv))
                    {
                        _cameras.Add(new OCCamera(this, wrapper, null, sourceInfo, priv));
                    }
                }
            }
        }

        private Dictionary<int, UserGroupSourcePrivilegeInfo> GetGroupPrivileges(int groupID)
        {
            Dictionary<int, UserGroupSourcePrivilegeInfo> privileges;
            // The first request for a group asks the service; later requests reuse the map until
            // Logout clears it.
            if (!_groupPrivileges.TryGetValue(groupID, out privileges))
            {
                privileges = new Dictionary<int, UserGroupSourcePrivilegeInfo>();
                foreach (UserGroupSourcePrivilegeInfo priv in _server.GetUserGroupSourcePrivilegesByUserGroupID(groupID) ?? new UserGroupSourcePrivilegeInfo[0])
                {
                    // If one source appears twice, the last entry wins.
                    privileges[priv.UserGroupSourcePrivilegeSourceID] = priv;
                }
                _groupPrivileges[groupID] = privileges;
            }
            return privileges;
        }

        public string GetErrorString()
        {
            return _errorString;
        }

        public void Logout()
        {
            // The auditor stops first, before the data it may read is cleared.
            if (_audit != null)
            {
                _audit.Stop();
                _audit = null;
            }

            foreach (OCNVRWrapper wrapper in _wrappers.Values)
            {
                // Only NVR sessions that reached CONNECTED are logged out.
                if (wrapper.Adapter != null && wrapper.State == OCNVRWrapper.DRIVER_STATE.CONNECTED)
                {
                    wrapper.Adapter.Logout();
                }
            }
            _wrappers.Clear();
            _cameras.Clear();
            _groupPrivileges.Clear();
            _servers = new ServerInfo[0];
            _rootGroup = null;
            OCLayout.ClearLayouts();

            // The shared client is closed only when this adapter is the current one, so logging
            // out an older adapter keeps the newer login's connection.
            if (_current == this && _server != null)
            {
                try
                {
                    _server.Close();
                }
                catch (Exception)
                {
                    // If Close throws, for example on a faulted channel, Abort releases the client
                    // instead.
                    _server.Abort();
                }
                _server = null;
                _bookmarkhandler = null;
                _current = null;
            }
        }

        public void Shutdown()
        {
            Logout();
        }

        public string Protocol()
        {
            return "Ocularis";
        }

        public string ServerProductName()
        {
            return "Ocularis Base";
        }

        public bool GetClientLogOffPrivilege(string username, string password, byte type)
        {
            // The byte is cast straight to the service's user-type enum.
            return _server.ValidateUserLogoff(username, password, (UserInfo.UserTypes)type);
        }

        #endregion

        #region Devices

        /// <summary>The cameras of one NVR server that the user may see.</summary>
        public IEnumerable<ICamera> CamerasByServer(int serverID)
        {
            // ToList returns a copy, so later changes to the adapter's list do not alter it.
            return _cameras.Where(c => c.GetParentServerID() == serverID).Cast<ICamera>().ToList();
        }

        public ICamera GetCameraById(string id)
        {
            // Camera ids compare case-insensitively; the first match wins.
            return _cameras.FirstOrDefault(c => string.Equals(c.GetID(), id, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The camera of a Base service source id.</summary>
        public ICamera GetCameraByOcsID(int ocsID)
        {
            return _cameras.FirstOrDefault(c => c.GetOCID() == ocsID);
        }

        /// <summary>The camera of a Base service source id, and whether the user group may see it.</summary>
        internal static ServerCamera GetCameraFromOcsID(int group, int ocsId)
        {
            // Returns null when no adapter is logged in or no loaded camera has that source id.
            if (_current == null)
            {
                return null;
            }
            ICamera camera = _current.GetCameraByOcsID(ocsId);
            if (camera == null)
            {
                return null;
            }
            // The privilege check uses the given group, not the logged-in one. A camera loaded for
            // the user's group but missing from group 3's map is returned with _privilegesOK
            // false.
            return new ServerCamera { _cam = camera, _privilegesOK = _current.GetGroupPrivileges(group).ContainsKey(ocsId) };
        }

        internal static System.Drawing.Image GetSnapshot(ICamera camera)
        {
            return _snapshots.GetSnapshot(camera);
        }

        public IEnumerable<ICamera> Cameras()
        {
            return _cameras.Cast<ICamera>().ToList();
        }

        public IEnumerable<IMicrophone> Mics()
        {
            return _cameras.SelectMany(c => c.Mics()).ToList();
        }

        public IEnumerable<ISpeaker> Speakers()
        {
            return _cameras.SelectMany(c => c.Speakers()).ToList();
        }

        public IEnumerable<ITrigger> Triggers()
        {
            // Disconnected wrappers are skipped, so triggers appear only from reachable NVRs.
            return _wrappers.Values.Where(w => w.IsConnected).SelectMany(w => w.Adapter.Triggers()).ToList();
        }

        public IEnumerable<IInput> Inputs()
        {
            return _cameras.SelectMany(c => c.Inputs()).ToList();
        }

        public IEnumerable<IRelay> Relays()
        {
            return _cameras.SelectMany(c => c.Relays()).ToList();
        }

        public IEnumerable<IAlert> Alerts()
        {
            return _cameras.SelectMany(c => c.Alerts()).ToList();
        }

        public IUserRights UserRights()
        {
            return _userRights;
        }

        #endregion

        #region Layouts

        internal OCLayoutGroup GetLayoutGroupFromId(int id)
        {
            return _rootGroup == null ? null : FindGroup(_rootGroup, id);
        }

        private static OCLayoutGroup FindGroup(OCLayoutGroup group, int id)
        {
            // A depth-first search. The root never matches, and a group with the right ID but no
            // ViewGroupInfo is passed over in favour of deeper groups.
            if (!group._isRoot && group.ID == id && group.GetViewGroupInfo() != null)
            {
                return group;
            }
            foreach (OCLayoutGroup child in group.ChildGroups().Cast<OCLayoutGroup>())
            {
                OCLayoutGroup found = FindGroup(child, id);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        internal OCLayout GetLayoutFromId(int id)
        {
            OCLayout layout;
            // Looks in the static layout registry, which Login and Logout clear.
            return OCLayout._allLayouts.TryGetValue(id, out layout) ? layout : null;
        }

        #endregion

        #region IBookmarkServer

        public bool IsBookmarkingEnabled
        {
            // False before Login, when no rights are loaded.
            get { return _userRights != null && _userRights.GetBoolPrivilegeValue("Bookmarks", "ViewBookmarks", false); }
        }

        public IBookmark NewBookmark()
        {
            return new OCBookmark();
        }

        public void AddBookmark(IBookmark bookmark)
        {
            // Only bookmarks made by NewBookmark can be added; any other IBookmark fails this
            // cast.
            OCBookmark ocBookmark = (OCBookmark)bookmark;
            ocBookmark._bookmark.BookmarkUserID = _userID;
            // The id the service assigns is written back onto the bookmark.
            ocBookmark._bookmark.BookmarkID = _server.AddBookmark(ocBookmark._bookmark);
        }

        /// <summary>All bookmarks of the Base service with their files, case, classification and tags.</summary>
        public IBookmarkList GetBookmarks()
        {
            OCBookmarkList list = new OCBookmarkList();
            // Built once per call; two cases with the same CaseID make ToDictionary throw.
            Dictionary<int, CaseInfo> cases = _bookmarkhandler.GetCaseInfos().ToDictionary(c => c.CaseID);
            foreach (BookmarkInfo info in _server.GetBookmarks() ?? new BookmarkInfo[0])
            {
                CaseInfo caseInfo = null;
                if (info.BookmarkCaseID.HasValue)
                {
                    cases.TryGetValue(info.BookmarkCaseID.Value, out caseInfo);
                    // A case the service already attached is kept. The caseInfo passed below comes
                    // only from the lookup, so it can be null even when info.Case is set.
                    info.Case = info.Case ?? caseInfo;
                }
                ClassificationInfo classification = info.Classification;
                if (classification == null && info.BookmarkClassificationID.HasValue)
                {
                    // The classification list is searched once for each bookmark that lacks one.
                    classification = _bookmarkhandler.GetClassificationInfos().FirstOrDefault(c => c.ClassificationID == info.BookmarkClassificationID.Value);
                    info.Classification = classification;
                }
                // Tag links without a Tag are dropped.
                IEnumerable<TagInfo> tags = (info.BookmarkTags ?? new TagToBookmarkInfo[0]).Where(t => t.Tag != null).Select(t => t.Tag);
                list.Add(new OCBookmark(this, info, info.BookmarkFiles ?? new BookmarkFileInfo[0], caseInfo, classification, tags));
            }
            return list;
        }

        public void DeleteBookmark(IBookmark bookmark)
        {
            DeleteBookmark(bookmark.Id);
        }

        public void DeleteBookmark(int bookmarkId)
        {
            _bookmarkhandler.DeleteBookmarkById(bookmarkId);
        }

        public IList<string> GetTags()
        {
            return _bookmarkhandler.GetTags();
        }

        public IList<BookmarkCaseInfo> GetCases()
        {
            return _bookmarkhandler.GetCases();
        }

        public IList<string> GetClassifications()
        {
            return _bookmarkhandler.GetClassifications();
        }

        #endregion
    }

    /// <summary>
    /// Bookmarks as the client lists and exports them.
    /// </summary>
    internal class OCBookmarkList : List<IBookmark>, IBookmarkList
    {
        public string ToXML()
        {
            // Only OCBookmark items are exported; other IBookmark implementations in the list are
            // left out.
            return new XElement("Bookmarks", this.OfType<OCBookmark>().Select(b => b.ToXML())).ToString();
        }
    }
}
