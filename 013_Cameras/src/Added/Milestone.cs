/*
 * Serves Milestone XProtect cameras through the MIP SDK. Each HTTP request names a camera index,
 * which is turned into the stored camera description and then, after a login, into the SDK camera
 * item with that exact name; a MilestoneCamera is then built for that request alone.
 * InternalMediaService is a process-wide singleton of live JPEG sessions, where each session pairs
 * a JPEGLiveSource with a queue. The source's LiveContentEvent fills the queue and LiveGet empties
 * it, so every connect, configure, read and disconnect call must pass the same session object.
 * StatusFlags gives one bit to each live-source status.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using Gurock.SmartInspect;
using Microsoft.Win32.SafeHandles;
using VideoOS.Platform;
using VideoOS.Platform.Live;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras.Milestone_DVR
{
    /// <summary>
    /// The status flags of a Milestone live source (LiveSourceStatus keys, see MilestoneCamera.GetStatusFlagBit).
    /// </summary>
    [Flags]
    public enum StatusFlags
    {
        /// <summary>
        /// Each member is its own power of two, so statuses combine in one value; for example,
        /// VideoAvailable | FallBackStream is 1 + 32 = 33.
        /// </summary>
        NoStatus = 0,
        VideoAvailable = 1,
        Playback = 2,
        GotoLiveAllowed = 4,
        AllReceiversOnLive = 8,
        NoTransferSpeed = 16,
        FallBackStream = 32,
        DataDisplay = 64,
        OutOfMemory = 128
    }

    /// <summary>
    /// Milestone XProtect Corporate/Enterprise, through the MIP SDK: logs in to the server and finds the camera item
    /// by the camera's description.
    /// </summary>
    class Milestone : BaseDVR
    {
        public Milestone(int index, SafeWaitHandle terminateHandle) : base(index, terminateHandle) { }

        public override void Process(HttpListenerContext aContext)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "Process");
            try
            {
                var camera = CreateCamera(aContext);
                if (camera == null)
                {
                    // A camera index that does not parse, or a camera with no matching item, is
                    // answered with the disabled image rather than an error.
                    SendCameraDisabledImage(aContext);
                    return;
                }

                // Options from the query string are applied before the camera starts processing
                // the request.
                camera.SetOptions(aContext);
                camera.Process(aContext);
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);
                // The exception is logged here and then rethrown, so the caller's own handling
                // still runs.
                throw;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "Process");
            }
        }

        public override void ProcessSingleFrame(HttpListenerContext aContext)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "ProcessSingleFrame");
            try
            {
                var camera = CreateCamera(aContext);
                if (camera == null)
                {
                    SendCameraDisabledImage(aContext);
                    return;
                }

                camera.SetOptions(aContext);
                camera.ProcessSingleFrame(aContext);
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);
                throw;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "ProcessSingleFrame");
            }
        }

        public override void MoveCamera(PTZMovement movement, string cameraId)
        {
            int id;
            // A non-numeric id is ignored, and no camera moves.
            if (int.TryParse(cameraId, out id)) MoveCamera(movement, id);
        }

        public override void MoveCamera(PTZMovement movement, int cameraId)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "MoveCamera");
            try
            {
                var item = CameraItem(cameraId);
                // A camera with no matching item is ignored; the camera built here uses the
                // three-argument constructor without Terminate's handle and serves only this one
                // move.
                if (item != null)
                    new MilestoneCamera(this, cameraId, item).MoveCamera(movement);
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);
                throw;
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "MoveCamera");
            }
        }

        private MilestoneCamera CreateCamera(HttpListenerContext aContext)
        {
            int cameraIndex;
            if (!int.TryParse(aContext.Request.QueryString["Camera"], out cameraIndex))
                return null;

            var item = CameraItem(cameraIndex);
            // Each request gets a new MilestoneCamera tied to this DVR's Terminate handle.
            return item == null ? null : new MilestoneCamera(this, cameraIndex, item, Terminate.SafeWaitHandle);
        }

        /// <summary>
        /// The server's camera item named as the camera's description, or null.
        /// </summary>
        private Item CameraItem(int cameraId)
        {
            // The camera info is checked first, so an unknown camera id returns null without
            // logging in.
            var info = LoadCameraInfo(cameraId);
            if (info == null)
                return null;

            // Login runs on every lookup, before the SDK configuration is searched.
            Login();

            // Names are compared exactly and case-sensitively; if several items share the name the
            // first one wins, and no match gives null.
            return Configuration.Instance.GetItemsByKind(Kind.Camera)
                .FirstOrDefault(p => info.Description.Equals(p.Name, StringComparison.InvariantCulture));
        }

        private void Login()
        {
            // The SDK environment is initialized before the server is added and logged in.
            VideoOS.Platform.SDK.Environment.Initialize();

            // WindowsDefault uses the process's own Windows credentials, and any other
            // authentication type uses the stored user name and password.
            var credential = AuthType == Authentication.WindowsDefault
                ? CredentialCache.DefaultNetworkCredentials
                : new NetworkCredential(UserName, Password);

            VideoOS.Platform.SDK.Environment.AddServer(Uri, credential);
            VideoOS.Platform.SDK.Environment.Login(Uri);
        }
    }

    /// <summary>
    /// The live JPEG sessions of the Milestone cameras: a session is a MIP JPEG live source whose frames queue until
    /// LiveGet takes them.
    /// </summary>
    class InternalMediaService
    {
        /// <summary>
        /// Created once when the class is first used and shared by all Milestone cameras.
        /// </summary>
        private static readonly InternalMediaService instance = new InternalMediaService();

        public static InternalMediaService Instance
        {
            get { return instance; }
        }

        private class Session
        {
            public JPEGLiveSource Source;
            /// <summary>
            /// Filled by the LiveContentEvent handler and emptied by LiveGet; the queue has no
            /// bound, so samples build up while nobody reads.
            /// </summary>
            public readonly BlockingCollection<object> Samples = new BlockingCollection<object>();
        }

        /// <summary>
        /// Connects to the camera's live stream; returns the session.
        /// </summary>
        public object LiveVideoConnect(FQID fqid, int width, int height, bool keepAspectRatio, bool fillSpace, bool keyFramesOnly, Guid streamId)
        {
            var session = new Session();
            // The item is built from the FQID alone, with a null name.
            session.Source = new JPEGLiveSource(new Item(fqid, null)) { Width = width, Height = height };
            session.Source.LiveContentEvent += (sender, e) =>
            {
                // Only LiveContentEventArgs that carry content are queued, and other event
                // arguments are dropped.
                var args = e as LiveContentEventArgs;
                if (args != null && args.LiveContent != null)
                    session.Samples.Add(args.LiveContent);
            };
            session.Source.Init();
            // The returned Session is the opaque session id that every other method of this class
            // takes.
            return session;
        }

        /// <summary>
        /// SetQuality and SetLiveModeStart cast directly and throw on anything that is not a
        /// session, while SetNewToken and LiveDisconnect quietly ignore such a value.
        /// </summary>
        public void SetQuality(object sessionId, int quality)
        {
            ((Session)sessionId).Source.Compression = quality;
        }

        public void SetLiveModeStart(object sessionId, bool start)
        {
            ((Session)sessionId).Source.LiveModeStart = start;
        }

        public void SetNewToken(object sessionId, string token)
        {
            var session = sessionId as Session;
            if (session != null)
                session.Source.SetToken(token);
        }

        public void LiveDisconnect(object sessionId)
        {
            var session = sessionId as Session;
            if (session == null)
                return;

            session.Source.Close();
            // After Dispose, LiveGet or a late event Add on this session throws
            // ObjectDisposedException, so disconnect must be the last call on a session.
            session.Samples.Dispose();
        }

        /// <summary>
        /// The next sample of the session (LiveSourceContent or LiveSourceStatus), or null after the timeout.
        /// </summary>
        public object LiveGet(object sessionId, TimeSpan timeout)
        {
            object sample;
            // TryTake waits up to timeout for a sample, and a zero timeout returns at once.
            return ((Session)sessionId).Samples.TryTake(out sample, timeout) ? sample : null;
        }
    }
}
