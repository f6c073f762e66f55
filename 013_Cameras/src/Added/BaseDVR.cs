using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Gurock.SmartInspect;
using Microsoft.Win32.SafeHandles;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras
{
    /// <summary>
    /// How the Flex server logs in to a DVR (dboDVR_Server.AuthType).
    /// </summary>
    public enum Authentication
    {
        Basic,
        WindowsWithCredentials,
        WindowsDefault
    }

    /// <summary>
    /// A DVR/NVR the MJPEG relay takes a camera's pictures from: one per request, made by FlexV1_MJPEG.CreateDvr
    /// from the camera's dboDVR_Server row.
    /// </summary>
    public abstract class BaseDVR
    {
        protected BaseDVR(int index, SafeWaitHandle terminateHandle)
        {
            Index = index;
            Terminate = new ManualResetEvent(false);
            if (terminateHandle != null)
                Terminate.SafeWaitHandle = terminateHandle;
        }

        /// <summary>
        /// The DVR's dboDVR_Server.InternalIndex.
        /// </summary>
        public int Index { get; private set; }

        public string IPAddress { get; set; }

        public Authentication AuthType { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// The DVR's address; IPAddress holds either a URL or a host[:port].
        /// </summary>
        public Uri Uri
        {
            get { return new UriBuilder(IPAddress).Uri; }
        }

        /// <summary>
        /// Set when the server stops (FlexV1_MJPEG.NotifyDispose): live streams end.
        /// </summary>
        protected WaitHandle Terminate { get; private set; }

        /// <summary>
        /// Streams the camera of the request (query Camera) as MJPEG until the client leaves or the server stops.
        /// </summary>
        public abstract void Process(HttpListenerContext aContext);

        /// <summary>
        /// Answers the request with one JPEG of the camera.
        /// </summary>
        public virtual void ProcessSingleFrame(HttpListenerContext aContext)
        {
            Process(aContext);
        }

        public virtual void MoveCamera(PTZMovement movement, string cameraId)
        {
        }

        public virtual void MoveCamera(PTZMovement movement, int cameraId)
        {
        }

        /// <summary>
        /// The camera's row (its Description names it on the DVR), or null.
        /// </summary>
        public dboDVR_Camera LoadCameraInfo(int cameraId)
        {
            using (var db = DNAFusion.DbContext())
            {
                return db.dboDVR_Cameras.FirstOrDefault(p => p.Index == cameraId && p.ServerIndex == Index);
            }
        }

        /// <summary>
        /// Answers with the picture shown for a camera that can not be viewed.
        /// </summary>
        public static void SendCameraDisabledImage(HttpListenerContext aContext)
        {
            SiAuto.Main.EnterMethod(Level.Debug, typeof(BaseDVR), "SendCameraDisabledImage");
            try
            {
                using (var img = new Bitmap(320, 240))
                using (var g = Graphics.FromImage(img))
                using (var font = new Font(FontFamily.GenericSansSerif, 14f))
                using (var stream = new MemoryStream())
                {
                    g.Clear(Color.DimGray);
                    g.DrawString("Camera disabled", font, Brushes.White, 10f, 105f);
                    img.SaveJpeg(stream, 80L);

                    byte[] data = stream.ToArray();
                    aContext.Response.ContentType = "image/jpeg";
                    aContext.Response.ContentLength64 = data.Length;
                    aContext.Response.OutputStream.Write(data, 0, data.Length);
                }
                aContext.Response.Close();
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, typeof(BaseDVR), "SendCameraDisabledImage");
            }
        }
    }

    /// <summary>
    /// One camera of a DVR, answering one MJPEG or single frame request.
    /// </summary>
    public abstract class BaseCamera
    {
        protected BaseCamera(BaseDVR parent, int index) : this(parent, index, null)
        {
        }

        protected BaseCamera(BaseDVR parent, int index, SafeWaitHandle terminateHandle)
        {
            Parent = parent;
            Index = index;
            Terminate = new ManualResetEvent(false);
            if (terminateHandle != null)
                Terminate.SafeWaitHandle = terminateHandle;

            Width = 640;
            Height = 480;
            Timeout = TimeSpan.FromMilliseconds(200);
        }

        public BaseDVR Parent { get; private set; }

        /// <summary>
        /// The camera's dboDVR_Camera.Index.
        /// </summary>
        public int Index { get; private set; }

        public int Width { get; set; }

        public int Height { get; set; }

        /// <summary>
        /// How long to wait for (and between) frames.
        /// </summary>
        public TimeSpan Timeout { get; set; }

        protected WaitHandle Terminate { get; private set; }

        public virtual void Process(HttpListenerContext aContext)
        {
        }

        public virtual void ProcessSingleFrame(HttpListenerContext aContext)
        {
        }

        public virtual void MoveCamera(PTZMovement movement)
        {
        }

        /// <summary>
        /// Reads the picture options of the request (query Width, Height).
        /// </summary>
        public virtual void SetOptions(HttpListenerContext aContext)
        {
            int value;
            if (int.TryParse(aContext.Request.QueryString["Width"], out value) && value > 0)
                Width = value;

            if (int.TryParse(aContext.Request.QueryString["Height"], out value) && value > 0)
                Height = value;
        }

        public void WriteMultipartHeader(HttpListenerResponse aResponse)
        {
            aResponse.SendChunked = true;
            aResponse.KeepAlive = true;
            aResponse.ContentType = "multipart/x-mixed-replace; boundary=--myboundary";
            aResponse.OutputStream.Flush();
        }

        /// <summary>
        /// Writes one JPEG as a part of the multipart stream.
        /// </summary>
        protected void WriteFrame(byte[] data, HttpListenerResponse aResponse)
        {
            var sb = new StringBuilder();
            sb.AppendLine();
            sb.AppendLine("--myboundary");
            sb.AppendLine("Content-Type: image/jpeg");
            sb.AppendLine("Content-Length: " + data.Length);
            sb.AppendLine();

            Write(sb.ToString(), aResponse);
            Write(data, aResponse);
            Write("\r\n", aResponse);
            aResponse.OutputStream.Flush();
        }

        public void Write(string text, HttpListenerResponse aResponse)
        {
            Write(Encoding.ASCII.GetBytes(text), aResponse);
        }

        public void Write(byte[] data, HttpListenerResponse aResponse)
        {
            aResponse.OutputStream.Write(data, 0, data.Length);
        }

        public void CloseResponse(HttpListenerContext aContext)
        {
            try
            {
                aContext.Response.Close();
            }
            catch (Exception ex)
            {
                SiAuto.Main.LogException(ex);
            }
        }
    }

    /// <summary>
    /// A camera whose frames are pulled one JPEG at a time (GetFrame): a multipart stream until the relay ends, or a
    /// single JPEG; a camera that gives no frame gets the camera-disabled picture.
    /// </summary>
    public abstract class FrameCamera : BaseCamera
    {
        protected FrameCamera(BaseDVR parent, int index, SafeWaitHandle terminateHandle)
            : base(parent, index, terminateHandle)
        {
        }

        /// <summary>
        /// One JPEG of the camera, or null.
        /// </summary>
        protected abstract byte[] GetFrame();

        public override void Process(HttpListenerContext aContext)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "Process");
            try
            {
                WriteMultipartHeader(aContext.Response);

                do
                {
                    var data = GetFrame();
                    if (data == null)
                        continue;

                    try
                    {
                        WriteFrame(data, aContext.Response);
                    }
                    catch (Exception)
                    {
                        // The client can no longer be served
                        return;
                    }
                }
                while (!Terminate.WaitOne(Timeout));
            }
            finally
            {
                CloseResponse(aContext);
                SiAuto.Main.LeaveMethod(Level.Debug, this, "Process");
            }
        }

        public override void ProcessSingleFrame(HttpListenerContext aContext)
        {
            SiAuto.Main.EnterMethod(Level.Debug, this, "ProcessSingleFrame");
            try
            {
                var data = GetFrame();
                if (data == null)
                {
                    BaseDVR.SendCameraDisabledImage(aContext);
                    return;
                }

                aContext.Response.ContentType = "image/jpeg";
                aContext.Response.ContentLength64 = data.Length;
                Write(data, aContext.Response);
                CloseResponse(aContext);
            }
            finally
            {
                SiAuto.Main.LeaveMethod(Level.Debug, this, "ProcessSingleFrame");
            }
        }
    }
}
