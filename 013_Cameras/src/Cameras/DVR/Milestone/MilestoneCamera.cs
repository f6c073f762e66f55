/*
 * Serves live video for a single VideoOS camera item. SetOptions reads request options and then
 * calls Init, which opens a live session at the chosen size and quality, starts live mode and
 * subscribes to token changes so the session keeps receiving fresh tokens. Process writes a
 * multipart JPEG stream until the terminate handle fires or the client drops. ProcessSingleFrame
 * returns one frame through GetFrame, which follows status samples. Both end in Finalize, which
 * unsubscribes and disconnects. SetOptions must therefore run before either of them, otherwise
 * there is no session id. MoveCamera posts a PTZ message and needs no session.
 */
using System;
using System.Net;
using System.Text;
using Gurock.SmartInspect;
using HeimdallLib;
using Microsoft.Win32.SafeHandles;
using VideoOS.Platform;
using VideoOS.Platform.Login;
using VideoOS.Platform.Messaging;
using VideoOS.Platform.Util;
using VideoOS.Platform.Live;
using SiAuto;


namespace PrilaRio.dnaFusion.Flex.V1.Cameras.Milestone_DVR
{
    class MilestoneCamera : BaseCamera
    {
        /// <summary>
        /// Status bits seen in earlier status samples. GetFrame updates them one key at a time.
        /// </summary>
        private StatusFlags _currentStatusFlags;
        private LoginSettings _loginSettings;
        private object _sessionId;
        private string _currentToken;
        /// <summary>
        /// Counts nested GetFrame calls. Only a call that returns content takes its own increment
        /// back, so the outer levels of a retry chain leave the count raised for later calls on
        /// this instance.
        /// </summary>
        private int _getFrameRetries;

        /// <summary>
        /// Rejects items that are not cameras. The defaults give 640x480 at quality 75, aspect
        /// ratio kept, no fill, key frames only.
        /// </summary>
        public MilestoneCamera(Milestone parent, int index, Item item) : base(parent, index)
        {
            if (item.FQID.Kind != Kind.Camera)
                throw new MIPException("Can only accept Camera kind of Item");

            Item = item;

            // Defaults
            Width = 640;
            Height = 480;
            Quality = 75;
            KeepAspectRatio = true;
            FillSpace = false;
            KeyFramesOnly = true;
            // The same 500 ms is both the LiveGet wait and the pause between polls in Process.
            Timeout = TimeSpan.FromMilliseconds(500);
        }

        /// <summary>
        /// Same checks and defaults as the constructor above, plus the handle that Process waits on
        /// to stop.
        /// </summary>
        public MilestoneCamera(Milestone parent, int index, Item item, SafeWaitHandle terminateHandle) : base(parent, index, terminateHandle)
        {
            if (item.FQID.Kind != Kind.Camera)
                throw new MIPException("Can only accept Camera kind of Item");

            Item = item;

            // Defaults
            Width = 640;
            Height = 480;
            Quality = 75;
            KeepAspectRatio = true;
            FillSpace = false;
            KeyFramesOnly = true;
            Timeout = TimeSpan.FromMilliseconds(500);
        }

        public Item Item { get; private set; }

        /// <summary>
        /// The quality of the image to retrieve
        /// </summary>
        public int Quality { get; set; }
        public bool KeepAspectRatio { get; set; }
        public bool FillSpace { get; set; }
        public bool KeyFramesOnly { get; set; }
        public Guid StreamId { get; private set; }

        /// <summary>
        /// The connect call fixes size, aspect, fill and key-frame choices for the whole session,
        /// so these must be set beforehand. A null session throws. Missing login settings only log
        /// an error and return, leaving the session without token refresh.
        /// </summary>
        private void Init()
        {
            if (Item == null) throw new MIPException("Item has not been initialized");

            _sessionId = InternalMediaService.Instance.LiveVideoConnect(Item.FQID, Width, Height, KeepAspectRatio, FillSpace, KeyFramesOnly, StreamId);

            if (_sessionId == null)
                throw new MIPException("Could not connect to server");

            // Set the Quality - default is set to 75
            InternalMediaService.Instance.SetQuality(_sessionId, Quality);

            // Start Live Video
            InternalMediaService.Instance.SetLiveModeStart(_sessionId, true);

            // Update the token for continual live feed (prevent 401)
            // Based on the following issue - https://developer.milestonesys.com/community/forums/topic/overload-liveget-always-returns-precondition-failed-nonverbose-seems-not-thread-safe/
            _loginSettings = LoginSettingsCache.GetLoginSettings(Item.FQID);

            if (_loginSettings == null)
            {
                EnvironmentManager.Instance.Log(
                    true, "MilestoneCamera", "Unable to setup Token refresh up - LoginSettings not found", null);
                return;
            }

            // Setup Token - NOT ASYNC
            _loginSettings.TokenChangedEvent += TokenChangedEvent;
        }

        /// <summary>
        /// Unsubscribes before disconnecting, so a token change can no longer be pushed to the
        /// session being closed.
        /// </summary>
        private void Finalize()
        {
            // Disconnect 
            if(_loginSettings != null)
                _loginSettings.TokenChangedEvent -= TokenChangedEvent;

            Main.LogDebug("Disconnecting from session");
            InternalMediaService.Instance.LiveDisconnect(_sessionId);
        }

        /// <summary>
        /// Takes the new token from the sender and hands it straight to the open session.
        /// </summary>
        private void TokenChangedEvent(object sender, EventArgs e)
        {
            _currentToken = ((LoginSettings)sender).Token;
            Main.LogDebug("Setting new token");
            InternalMediaService.Instance.SetNewToken(_sessionId, _currentToken);
        }

        /// <summary>
        /// Returns the content of the next live sample. A status sample that leaves VideoAvailable
        /// set triggers another fetch. Any other sample, or a status without video, gives null.
        /// Starting from a count of 0 with repeated status samples, the calls raise it to 6 and the
        /// seventh call resets it to 0 and returns null, so at most six LiveGet calls are made.
        /// </summary>
        private byte[] GetFrame()
        {
            if (_getFrameRetries > 5)
            {
                _getFrameRetries = 0;
                return null;
            }
            _getFrameRetries++;

            // Waits up to Timeout for the next sample from the session opened in Init.
            var liveVideoSample = InternalMediaService.Instance.LiveGet(_sessionId, Timeout);

            if (liveVideoSample is LiveSourceContent)
            {
                using (var contentItem = liveVideoSample as LiveSourceContent)
                {
                    var ret = contentItem.Content;

                    // Takes back this call's increment, so a frame found on the first try leaves
                    // the count where it was.
                    _getFrameRetries--;
                    return ret;
                }
            }

            // Test for status change - Changes to the image size can result in endless requests
            // This test has been designed to handle that, and to transition between requests
            if (liveVideoSample is LiveSourceStatus)
            {
                // Starts from the old bits so that keys absent from this sample keep their
                // previous state.
                var flags = _currentStatusFlags;
                var changes = StatusFlags.NoStatus;
                var statusSample = liveVideoSample as LiveSourceStatus;

                foreach (var key in statusSample.Keys)
                {
                    var value = statusSample.Value(key);

                    var flag = GetStatusFlagBit(key);

                    // Test for removal - exists in current flags, but not reflected in the current status
                    if (value == "0" && (_currentStatusFlags & flag) != StatusFlags.NoStatus)
                    {
                        // FLAG has been removed
                        changes |= flag;
                        // A "0" clears a bit only if it was set. For example, VideoAvailable set
                        // and key 1 at "0" clears it, and this call then returns null.
                        flags = flags & ~flag;
                    }

                    // A "1" always sets the bit. Values other than "0" and "1" leave it unchanged.
                    if (value == "1")
                    {
                        flags = flags | flag;

                        if ((_currentStatusFlags & flag) == StatusFlags.NoStatus)
                            changes |= flag;
                    }
                }

                // Replace with new flags
                _currentStatusFlags = flags;
                Main.LogString(Level.Debug, "Current Status Flags", _currentStatusFlags.ToString());

                // Video is available
                if (_currentStatusFlags.HasFlag(StatusFlags.VideoAvailable))
                    return GetFrame();
            }

            // Reached on a null sample, an unknown sample type, or a status without video.
            return null;
        }

        /// <summary>
        /// The stream sends every content sample and skips status samples. A client disconnect or
        /// any exception still runs Finalize and closes the response.
        /// </summary>
        public override void Process(HttpListenerContext aContext)
        {
            Main.EnterMethod(Level.Debug, this);
            try
            {
                WriteMultipartHeader(aContext.Response);
                var sb = new StringBuilder();

                // Each pass waits up to Timeout for the terminate signal before polling, then
                // LiveGet waits up to Timeout again.
                while (!Terminate.WaitOne(Timeout))
                {
                    byte[] data = null;

                    // The sample is disposed right after its bytes are taken, and a status sample
                    // casts to null.
                    using (var liveVideoSample = InternalMediaService.Instance.LiveGet(_sessionId, Timeout) as LiveSourceContent)
                    {
                        if (liveVideoSample != null)
                            data = liveVideoSample.Content;
                    }

                    if (data != null)
                    {
                        // Each part is a blank line, the "--myboundary" line, the JPEG headers and
                        // a blank line. For example, a 12345-byte frame gives "Content-Length:
                        // 12345". The bytes and a closing CRLF follow.
                        sb.Clear();
                        sb.AppendLine();
                        sb.AppendLine("--myboundary");
                        sb.AppendLine("Content-Type: image/jpeg");
                        sb.AppendLine("Content-Length: " + data.Length);
                        sb.AppendLine();

                        try
                        {
                            Write(sb.ToString(), aContext.Response);
                            Write(data, aContext.Response);
                            Write("\r\n", aContext.Response);
                            // Flushing sends each part at once instead of leaving it buffered.
                            aContext.Response.OutputStream.Flush();
                        }
                        catch (HttpListenerException)
                        {
                            // The client can no longer be served; thus just return
                            return;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Main.LogException(e);
                throw;
            }
            finally
            {
                // Runs on every exit, so the live session is always disconnected before the
                // response ends.
                Finalize();
                // When the loop is broken, the end of the response is sent, thus closing 
                CloseResponse(aContext);
                Main.LeaveMethod(Level.Debug, this);
            }
        }

        /// <summary>
        /// The content type is set before fetching, so the disabled image path sends its own
        /// content. CloseResponse is called here only when a frame was written.
        /// </summary>
        public override void ProcessSingleFrame(HttpListenerContext aContext)
        {
            Main.EnterMethod(Level.Debug, this);
            
            try
            {
                aContext.Response.ContentType = "image/jpeg";
                var data = GetFrame();
                
                if (data == null)
                    BaseDVR.SendCameraDisabledImage(aContext);
                else
                {
                    Write(data, aContext.Response);
                    CloseResponse(aContext);
                }
            }
            catch (Exception e)
            {
                Main.LogException(e);
                throw;
            }
            finally
            {
                Finalize();
                Main.LeaveMethod(Level.Debug, this);
            }
        }

        /// <summary>
        /// Maps each movement to a command name spelled like the enum member. A value outside these
        /// cases leaves command null and nothing is posted.
        /// </summary>
        public override void MoveCamera(PTZMovement movement)
        {
            Main.EnterMethod(Level.Debug, this);
            try
            {
                Main.LogString(Level.Debug, "movement", movement.ToString());

                string command = null;

                switch (movement)
                {
                    case PTZMovement.Down:
                        command = "Down";
                        break;
                    case PTZMovement.DownLeft:
                        command = "DownLeft";
                        break;
                    case PTZMovement.DownRight:
                        command = "DownRight";
                        break;
                    case PTZMovement.Home:
                        command = "Home";
                        break;
                    case PTZMovement.Left:
                        command = "Left";
                        break;
                    case PTZMovement.Right:
                        command = "Right";
                        break;
                    case PTZMovement.Up:
                        command = "Up";
                        break;
                    case PTZMovement.UpLeft:
                        command = "UpLeft";
                        break;
                    case PTZMovement.UpRight:
                        command = "UpRight";
                        break;
                    case PTZMovement.ZoomIn:
                        command = "ZoomIn";
                        break;
                    case PTZMovement.ZoomOut:
                        command = "ZoomOut";
                        break;
                }

                if (command != null)
                {
                    // The PTZ command goes out as a message addressed to this item's FQID, not
                    // through the live session.
                    var message = new Message("Control.PTZMoveCommand", command);
                    EnvironmentManager.Instance.PostMessage(message, Item.FQID);
                }
            }
            catch (Exception e)
            {
                Main.LogException(e);
                throw;
            }
            finally
            {
                Main.LeaveMethod(Level.Debug, this);
            }
        }

        /// <summary>
        /// Each value is parsed as an integer. Flags treat any non-zero value as true, and a
        /// missing or non-numeric value keeps the current setting, so "0" turns KeepAspectRatio off
        /// while "true" changes nothing.
        /// </summary>
        public override void SetOptions(HttpListenerContext aContext)
        {
            base.SetOptions(aContext);

            int value;
            if (int.TryParse(aContext.Request.QueryString["Quality"], out value))
                Quality = value;

            if (int.TryParse(aContext.Request.QueryString["KeepAspectRatio"], out value))
                KeepAspectRatio = value != 0;

            if (int.TryParse(aContext.Request.QueryString["FillSpace"], out value))
                FillSpace = value != 0;

            if (int.TryParse(aContext.Request.QueryString["KeyFramesOnly"], out value))
                KeyFramesOnly = value != 0;

            // Called last so that the session opens with the options just read.
            Init();
        }

        /// <summary>
        /// Maps status keys 1 to 7 and 100 to their flags. Any other key maps to NoStatus.
        /// </summary>
        private StatusFlags GetStatusFlagBit(int key)
        {
            switch (key)
            {
                case 1:
                    return StatusFlags.VideoAvailable;
                case 2:
                    return StatusFlags.Playback;
                case 3:
                    return StatusFlags.GotoLiveAllowed;
                case 4:
                    return StatusFlags.AllReceiversOnLive;
                case 5:
                    return StatusFlags.NoTransferSpeed;
                case 6:
                    return StatusFlags.FallBackStream;
                case 7:
                    return StatusFlags.DataDisplay;
                case 100:
                    return StatusFlags.OutOfMemory;
                default:
                    return StatusFlags.NoStatus;
            }
        }
    }
}
