/*
 * Answers camera requests from an HTTP listener against the video server at IPAddress. Each public
 * entry point first calls Initialize. While no servers are cached, Initialize downloads the server
 * list, logs in to each server and then downloads each server's camera configuration. That order
 * matters because Login fills the session ids that LoadCameras sends. A camera is found by
 * matching the description from LoadCameraInfo against camera names across all servers, then
 * served as a stream, a single frame or a PTZ move. When a stream or frame request completes
 * normally, Close logs out and empties the server list, so the next request logs in again.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using Gurock.SmartInspect;
using HeimdallLib;
using Microsoft.Win32.SafeHandles;
using Newtonsoft.Json;
using PrilaRio.dnaFusion.Flex.V1.Cameras.Camera;
using SiAuto;
using System.Linq;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras.ExacqVision_DVR
{
    /// <summary>
    /// Holds the server list between calls on one instance. A fresh ExacqCamera is built for every
    /// request from the cached camera entry and this instance's terminate handle.
    /// </summary>
    class ExacqVision : BaseDVR
    {
        /// <summary>
        /// Null before the first request, and emptied by Logout at the end of each stream or frame
        /// request. Initialize treats both null and empty as needing a full reload.
        /// </summary>
        private Servers Servers;

        public ExacqVision(int index, SafeWaitHandle terminateHandle) : base(index, terminateHandle) { }

        /// <summary>
        /// Streams the camera named by the numeric "Camera" query value. The camera is served only
        /// when its entry exists and has state 0. Anything else, including a missing or non-numeric
        /// value, gets the disabled-camera image.
        /// </summary>
        public override void Process(HttpListenerContext aContext)
        {
            Main.EnterMethod(Level.Debug, this);
            try
            {
                Initialize();

                ExacqCamera camera = null;
                var cameraIndex = -1;
                if (int.TryParse(aContext.Request.QueryString["Camera"], out cameraIndex))
                {
                    var cameraItem = CameraItem(cameraIndex);

                    // Only state 0 is served. An entry with any other state leaves camera null,
                    // which falls through to the disabled image below.
                    if (cameraItem != null && cameraItem.state == 0)
                        camera = new ExacqCamera(this,
                                                 cameraIndex,
                                                 cameraItem,
                                                 Terminate.SafeWaitHandle);
                }

                // Camera will be null if it could not be created, or the configuration does not allow access
                if (camera == null)
                {
                    SendCameraDisabledImage(aContext);
                }
                else if (camera.Camera == null
                    || camera.Camera.state != 0)
                    SendCameraDisabledImage(aContext);
                else
                {
                    // Get and assign options
                    camera.SetOptions(aContext);

                    // Start processing the request
                    camera.Process(aContext);
                }

                // Runs after either branch, so every successful request ends with a logout and the
                // response being closed.
                Close(aContext);
            }
            catch (Exception e)
            {
                Main.LogException(e);
                // The exception is logged and rethrown. Close is skipped on this path, so any
                // logged-in servers stay in the list and Initialize will not reload them.
                throw e;
            }
            finally
            {
                Main.LeaveMethod(Level.Debug, this);
            }
        }

        /// <summary>
        /// Sends one frame instead of a stream. If the "Camera" value is missing or not a number,
        /// nothing is written and Close ends the response with an empty body.
        /// </summary>
        public override void ProcessSingleFrame(HttpListenerContext aContext)
        {
            Main.EnterMethod(Level.Debug, this);
            
            try
            {
                Initialize();
                var cameraIndex = -1;
                if (int.TryParse(aContext.Request.QueryString["Camera"], out cameraIndex))
                {
                    var cameraItem = CameraItem(cameraIndex);
                    if (cameraItem == null || cameraItem.state != 0)
                        SendCameraDisabledImage(aContext);
                    else
                    {
                        // Built only after the state check above, so the camera passed on always
                        // has state 0.
                        var camera = new ExacqCamera(this,
                                                     cameraIndex,
                                                     cameraItem,
                                                     Terminate.SafeWaitHandle);
                        if(camera == null)
                            SendCameraDisabledImage(aContext);
                        else
                        {
                            // SetOptions reads the request's options before the frame is fetched.
                            camera.SetOptions(aContext);

                            camera.ProcessSingleFrame(aContext);
                        }
                    }
                }

                Close(aContext);
            }
            catch (Exception e)
            {
                Main.LogException(e);
                throw e;
            }
            finally
            {
                Main.LeaveMethod(Level.Debug, this);
            }
        }

        /// <summary>
        /// A non-numeric id is ignored without logging or an error.
        /// </summary>
        public override void MoveCamera(PTZMovement movement, string cameraId)
        {
            int id;
            if (int.TryParse(cameraId, out id)) MoveCamera(movement, id);
        }

        /// <summary>
        /// Moves a PTZ camera, but only when its entry is found and has state 0. This path never
        /// calls Close. Sessions opened here stay open and the servers stay cached, so a later
        /// request reuses them without logging in again.
        /// </summary>
        public override void MoveCamera(PTZMovement movement, int cameraId)
        {
            Main.EnterMethod(Level.Debug, this);
            try
            {
                Main.LogString(Level.Debug, "movement", movement.ToString());

                Initialize();

                var cameraItem = CameraItem(cameraId);
                if (cameraItem != null)
                {
                    var camera = new ExacqCamera(this,
                                                 cameraId,
                                                 cameraItem,
                                                 Terminate.SafeWaitHandle);
                    if (camera != null && camera.Camera != null && camera.Camera.state == 0)
                        camera.MoveCamera(movement);
                }
            }
            catch (Exception e)
            {
                Main.LogException(e);
                throw e;
            }
            finally
            {
                Main.LeaveMethod(Level.Debug, this);
            }
        }

        /// <summary>
        /// Reloads only when the cache is null or empty. LoadServers must run first because Login
        /// and LoadCameras iterate the list it fills.
        /// </summary>
        private void Initialize()
        {
            if (Servers == null || Servers.list.Count == 0)
            {
                // Load all servers
                LoadServers();

                // Setup Login Info
                Login();

                //Load Cameras
                LoadCameras();
            }
        }

        #region Load up views, servers, and cameras to view

        /// <summary>
        /// Load all servers
        /// </summary>
        private void LoadServers()
        {
            Main.EnterMethod(Level.Debug, this);
            try
            {
                // The only query value is the output format. The request carries no credentials
                // and only fetches the server list and the CSRF flag.
                var queryString = new NameValueCollection();

                // Output should always be Json - since it is easy to deserialize
                queryString.Add("output", "json");

                // UriBuilder keeps the scheme, host and port from IPAddress and replaces the path
                // and query.
                var builder = new UriBuilder(IPAddress)
                                  {
                                      Path = "/login.web",
                                      Query = queryString.ToQueryString()
                                  };

                // A null proxy makes WebClient connect directly rather than through the system
                // proxy.
                using (var wc = new WebClient { Proxy = null })
                {
                    wc.Headers.Add("user-agent", "PrilaRio.dnaFusion.Flex");
                    var json = wc.DownloadString(builder.Uri);

                    // Convert the string to our deserialized classes
                    Servers = JsonConvert.DeserializeObject<Servers>(json);
                }
            }
            catch (Exception e)
            {
                Main.LogException(e);
                throw e;
            }
            finally
            {
                Main.LeaveMethod(Level.Debug, this);
            }
        }

        /// <summary>
        /// Sends one configuration request per server, in list order. Each server's Cameras is
        /// replaced with the deserialized result and then linked back to its server.
        /// </summary>
        private void LoadCameras()
        {
            Main.EnterMethod(Level.Debug, this);
            try
            {
                // Initialize the cameras
                Servers.list.ForEach(p => p.ClearCameras());

                foreach (var server in Servers.list)
                {
                    var queryString = new NameValueCollection();

                    queryString.Add("output", "json");

                    // If the Session had a value use it
                    // Default is the Server Id
                    queryString.Add("s", server.SessionId ?? server.id);

                    // The "s" value is the server's session id after a login, or its plain id for
                    // servers that Login skipped.
                    var builder = new UriBuilder(IPAddress)
                    {
                        Path = "/config.web",
                        Query = queryString.ToQueryString()
                    };

                    using (var wc = new WebClient() { Proxy = null })
                    {
                        wc.Headers.Add("user-agent", "PrilaRio.dnaFusion.Flex");
                        var json = wc.DownloadString(builder.Uri);
                        server.Cameras = JsonConvert.DeserializeObject<CamerasRoot>(json);
                    }

                    // Setup parent links for logout
                    server.Cameras.Parent = server;
                }
            }
            catch (Exception e)
            {
                Main.LogException(e);
                throw e;
            }
            finally
            {
                Main.LeaveMethod(Level.Debug, this);
            }
        }

        /// <summary>
        /// Returns the first camera, across all servers in list order, whose name equals the cached
        /// description with an ordinal, case-sensitive match. It returns null when LoadCameraInfo
        /// has nothing for this index or no name matches. With duplicate names the earlier server
        /// wins.
        /// </summary>
        private PrilaRio.dnaFusion.Flex.V1.Cameras.ExacqVision_DVR.Camera CameraItem(int cameraId)
        {
            Main.EnterMethod(Level.Debug, this);

            try
            {
                var info = LoadCameraInfo(cameraId);
                
                if (info != null)
                    return Servers.list.SelectMany(p => p.Cameras.Cameras).FirstOrDefault(p => info.Description.Equals(p.name, StringComparison.InvariantCulture));

                return null;
            }
            catch (Exception e)
            {
                Main.LogException(e);
                throw e;
            }
            finally
            {
                Main.LeaveMethod(Level.Debug, this);
            }
        }

        /// <summary>
        /// Clears every server's SessionId and Key first, then refills them. SessionId is set only
        /// for servers whose login flag is true. Key is set for every server, but only when the
        /// list reports CSRF.
        /// </summary>
        private void Login()
        {
            Main.EnterMethod(Level.Debug, this);

            try
            {
                if (Servers == null)
                {
                    Main.LogError("Unable to log in, servers have not been assigned");
                    return;
                }

                foreach (var i in Servers.list)
                {
                    i.SessionId = null;
                    i.Key = null;

                    if (i.login)
                    {
                        var queryString = new NameValueCollection();

                        // Output should always be Json - since it is easy to deserialize
                        queryString.Add("output", "json");

                        // The server id, UserName and Password go in the query string of a POST
                        // with an empty body. The entire response body is stored as the session
                        // id.
                        queryString.Add("l", "1");
                        queryString.Add("s", i.id);
                        queryString.Add("u", UserName);
                        queryString.Add("p", Password);

                        var builder = new UriBuilder(IPAddress)
                        {
                            Path = "/login.web",
                            Query = queryString.ToQueryString()
                        };

                        using (var wc = new WebClient { Proxy = null })
                        {
                            wc.Headers.Add("user-agent", "PrilaRio.dnaFusion.Flex");
                            var result = wc.UploadString(builder.Uri, "");
                            Main.LogVerbose("Session ID received");
                            i.SessionId = result;
                        }
                    }

                    // This is checked per server, whether or not that server logged in. The key
                    // request sends no session value.
                    if (Servers.CSRF)
                    {
                        var builder = new UriBuilder(IPAddress)
                        {
                            Path = "/key.web"
                        };

                        using (var wc = new WebClient { Proxy = null })
                        {
                            wc.Headers.Add("user-agent", "PrilaRio.dnaFusion.Flex");
                            var result = wc.DownloadString(builder.Uri);
                            Main.LogVerbose("CSRF key received");
                            // Only the literal prefix is stripped, so a body of "key=abc" stores
                            // "abc".
                            i.Key = result.Replace("key=", "");
                        }
                    }

                }
            }
            catch (Exception e)
            {
                Main.LogException(e);
                throw e;
            }
            finally
            {
                Main.LeaveMethod(Level.Debug, this);
            }
        }

        /// <summary>
        /// Walks the list from the end so that RemoveAt never shifts entries not yet visited. A
        /// logout request is sent only for servers that logged in and hold a non-empty session.
        /// Every server is removed either way.
        /// </summary>
        private void Logout()
        {
            Main.EnterMethod(Level.Debug, this);

            try
            {
                if (Servers == null)
                {
                    Main.LogError("Unable to log out, servers have not been assigned");
                    return;
                }

                for (var i = Servers.list.Count - 1; i >= 0; i--)
                {
                    var item = Servers.list[i];
                    item.Key = null;

                    if (item.login && !item.SessionId.IsEmpty())
                    {
                        var queryString = new NameValueCollection();

                        // Use the previously established session
                        queryString.Add("s", item.SessionId);

                        var builder = new UriBuilder(IPAddress)
                        {
                            Path = "/logout.web",
                            Query = queryString.ToQueryString()
                        };

                        using (var wc = new WebClient { Proxy = null })
                        {
                            wc.Headers.Add("user-agent", "PrilaRio.dnaFusion.Flex");
                            wc.DownloadString(builder.Uri);
                        }
                    }
                    // Removing each entry leaves the list empty, which makes the next Initialize
                    // log in again.
                    Servers.list.RemoveAt(i);
                }
            }
            catch (Exception e)
            {
                Main.LogException(e);
                throw e;
            }
            finally
            {
                Main.LeaveMethod(Level.Debug, this);
            }
        }

        #endregion

        /// <summary>
        /// Logs out before closing the response. If Logout throws, the exception propagates and the
        /// response is left for the caller.
        /// </summary>
        private void Close(HttpListenerContext aContext)
        {
            Main.EnterMethod(Level.Debug, this);
            try
            {
                Main.LogVerbose("Executing Logout method");
                Logout();
                aContext.Response.Close();
            }
            catch (Exception e)
            {
                Main.LogException(e);
                throw e;
            }
            finally
            {
                Main.LeaveMethod(Level.Debug, this);
            }
        }
    }
}
