/*
 * Fetches single JPEG frames for one exacqVision camera from the server's /image.web and sends
 * pan/tilt/zoom commands to /ptz.web. Both requests are built from Query and Address. Query takes
 * the session and key from the server reached through Camera.Root.Parent and adds the camera id.
 * Address puts the path and that query onto the parent DVR's IPAddress. Quality starts at 75, and
 * SetOptions can change it for each request before frames are pulled.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using Gurock.SmartInspect;
using HeimdallLib;
using Microsoft.Win32.SafeHandles;
using PrilaRio.dnaFusion.Flex.V1.Cameras.ExacqVision_DVR;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras.Camera
{
    /// <summary>
    /// A camera of an exacqVision server: JPEG frames from /image.web, PTZ through /ptz.web, in the session the
    /// ExacqVision driver logged in with.
    /// </summary>
    class ExacqCamera : FrameCamera
    {
        public ExacqCamera(ExacqVision parent, int index, ExacqVision_DVR.Camera camera, SafeWaitHandle terminateHandle)
            : base(parent, index, terminateHandle)
        {
            Camera = camera;
            // Used whenever a request carries no Quality value that parses as an integer.
            Quality = 75;
        }

        public ExacqVision_DVR.Camera Camera { get; private set; }

        /// <summary>
        /// The JPEG quality (1-100).
        /// </summary>
        public int Quality { get; set; }

        public override void SetOptions(HttpListenerContext aContext)
        {
            base.SetOptions(aContext);

            int value;
            // A missing or non-numeric Quality keeps the current value, and any parsed integer is
            // stored as it is.
            if (int.TryParse(aContext.Request.QueryString["Quality"], out value))
                Quality = value;
        }

        public override void MoveCamera(PTZMovement movement)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "MoveCamera");
            try
            {
                var query = Query();
                // The movement's enum member name becomes the action value.
                query.Add("action", movement.ToString());

                using (var wc = new WebClient { Proxy = null })
                {
                    wc.Headers.Add("user-agent", "PrilaRio.dnaFusion.Flex");
                    // The response body is discarded, and a WebException is not caught here, so it
                    // reaches the caller, unlike in GetFrame.
                    wc.DownloadString(Address("/ptz.web", query));
                }
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "MoveCamera");
            }
        }

        /// <summary>
        /// One JPEG of the camera, or null when the server has none.
        /// </summary>
        protected override byte[] GetFrame()
        {
            var query = Query();
            query.Add("w", Width.ToString());
            query.Add("h", Height.ToString());
            query.Add("q", Quality.ToString());

            try
            {
                using (var wc = new WebClient { Proxy = null })
                {
                    wc.Headers.Add("user-agent", "PrilaRio.dnaFusion.Flex");
                    var data = wc.DownloadData(Address("/image.web", query));
                    // An empty body is reported as null, the same result as a failed download.
                    return data.Length == 0 ? null : data;
                }
            }
            catch (WebException e)
            {
                SiAuto.Main.LogException(e);
                return null;
            }
        }

        /// <summary>
        /// The session and camera of a request to the camera's server.
        /// </summary>
        private NameValueCollection Query()
        {
            // Root is set by CamerasRoot.OnDeserialized and Parent by whoever loaded the list; if
            // either is missing, the query carries only the camera id.
            var server = Camera.Root == null ? null : Camera.Root.Parent;

            var queryString = new NameValueCollection();
            if (server != null)
            {
                // SessionId is used when set and the server's id otherwise, and the key is added
                // only when it is not empty.
                queryString.Add("s", server.SessionId ?? server.id);
                if (!server.Key.IsEmpty())
                    queryString.Add("key", server.Key);
            }
            queryString.Add("camera", Camera.id);
            return queryString;
        }

        private Uri Address(string path, NameValueCollection queryString)
        {
            return new UriBuilder(Parent.IPAddress)
            {
                Path = path,
                Query = queryString.ToQueryString()
            }.Uri;
        }
    }
}
