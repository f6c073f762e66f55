/*
 * Pulls JPEG frames for one Ocularis camera by downloading the camera's live URL, and moves the
 * camera by relative pan/tilt when it supports this. The ServerInfo and the ICamera are fixed at
 * construction and used by both paths: the ServerInfo supplies credentials for the download, and
 * the ICamera supplies the URL and the PTZ calls.
 */
using Ocularis;
using OCAdapter.OCService;
using Microsoft.Win32.SafeHandles;
using System;
using System.Net;
using Gurock.SmartInspect;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras.Ocularis
{
    /// <summary>
    /// A camera of an Ocularis server: JPEG frames from the camera's live URL, PTZ through the camera's relative
    /// pan/tilt/zoom.
    /// </summary>
    class OcularisCamera : FrameCamera
    {
        public OcularisCamera(Ocularis parent, ServerInfo info, int index, ICamera camera, SafeWaitHandle terminateHandle)
            : base(parent, index, terminateHandle)
        {
            Info = info;
            Camera = camera;
        }

        public ServerInfo Info { get; private set; }

        public ICamera Camera { get; private set; }

        public override void MoveCamera(PTZMovement movement)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "MoveCamera");
            try
            {
                // Cameras without PTZ or without relative pan/tilt are skipped without error;
                // otherwise, Enum.Parse throws ArgumentException for a movement name that
                // PTZRelativeDirection lacks.
                if (!Camera.CanPTZ() || !Camera.HasPanTiltRelative())
                    return;

                // The directions have the movements' names
                Camera.SetPanTiltRelative((PTZRelativeDirection)Enum.Parse(typeof(PTZRelativeDirection), movement.ToString()));
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "MoveCamera");
            }
        }

        /// <summary>
        /// One JPEG from the camera's live URL, or null.
        /// </summary>
        protected override byte[] GetFrame()
        {
            Uri url;
            // A camera with no live stream, or a URL that is not absolute, yields null without any
            // request.
            if (!Camera.HasLive() || !Uri.TryCreate(Camera.GetLiveUrl(), UriKind.Absolute, out url))
                return null;

            try
            {
                using (var wc = new WebClient { Proxy = null })
                {
                    // An empty or null user name sends the request without credentials.
                    if (!string.IsNullOrEmpty(Info.UserName))
                        wc.Credentials = new NetworkCredential(Info.UserName, Info.Password);

                    var data = wc.DownloadData(url);
                    return data.Length == 0 ? null : data;
                }
            }
            catch (WebException e)
            {
                // The download error is logged and the frame is reported as missing.
                SiAuto.Main.LogException(e);
                return null;
            }
        }
    }
}
