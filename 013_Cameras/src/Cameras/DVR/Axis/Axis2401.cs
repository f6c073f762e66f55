/*
 * Relays a live MJPEG stream from a fixed camera URL to any number of HTTP clients. The
 * constructor starts a background thread that wakes every 100 ms until the terminate handle is
 * signalled. Once Process(context) has registered at least one client, the thread opens the camera
 * stream and copies each chunk it reads to every subscriber. The subscriber list is shared between
 * listener threads and this worker, and changes to it and snapshots of it are taken under
 * lock(this). Clients whose writes fail are dropped, and when none remain the camera connection is
 * closed and polling resumes.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using Microsoft.Win32.SafeHandles;
using PrilaRio.dnaFusion.Flex.Common;
using PrilaRio.dnaFusion.Flex.V1.Cameras;

namespace PrilaRio.dnaFusion.Flex.V1.Cameras.Axis
{
    internal class Axis2401 : BaseCamera
    {
        private readonly Thread thread;
        /// <summary>
        /// Filled by Process(context) on listener threads and pruned by the worker thread when a
        /// client's write fails.
        /// </summary>
        private readonly List<HttpListenerContext> subscribers = new List<HttpListenerContext>();

        /// <summary>
        /// The worker thread starts immediately, so polling begins as soon as the object exists.
        /// </summary>
        public Axis2401(SafeWaitHandle terminateHandle)
            : base(null, -1, terminateHandle)
        {
            thread = new Thread(Process);
            thread.Start();
        }

        public override void Process(HttpListenerContext aContext)
        {
            // Headers are set before any bytes are written; the body is the camera's raw bytes
            // relayed unchanged, so clients parse it using the boundary declared here.
            aContext.Response.SendChunked = true;
            aContext.Response.KeepAlive = true;
            aContext.Response.ContentType = "multipart/x-mixed-replace; boundary=--myboundary";
            // Ensure the stream is flushed, kludgy but should work
            aContext.Response.OutputStream.Flush();

            lock (this)
            {
                subscribers.Add(aContext);
            }
        }

        private void Process()
        {
            const int timeOut = 100;
            // WaitOne returns true once terminate is signalled, which ends the loop; otherwise it
            // returns false after 100 ms and the loop checks for subscribers again.
            while (!Terminate.WaitOne(timeOut, false))
            {
                if (subscribers.Count > 0)
                {
                    ProcessVideoStream();
                }
            }
        }

        /// <summary>
        /// Holds one camera connection and relays from it until the subscribers run out, the stream
        /// ends or a read fails; leaving disposes the response.
        /// </summary>
        private void ProcessVideoStream()
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://10.0.31.243/axis-cgi/mjpg/video.cgi");
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                List<HttpListenerContext> remove = new List<HttpListenerContext>();
                
                while (subscribers.Count > 0)
                {
                    // A new 32 KB (32768-byte) buffer is used for each read, and chunk edges do
                    // not line up with JPEG frames.
                    byte[] frame = new byte[1024 * 32];
                    int byteCount = 0;
                    try
                    {
                        byteCount = response.GetResponseStream().Read(frame, 0, frame.Length);
                        // A read of zero means the camera ended the stream; returning closes it,
                        // and the outer loop reconnects on its next poll if clients remain.
                        if (byteCount <= 0)
                        {
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        SiAuto.Main.LogException("Error retrieving video stream", ex);
                        break;
                    }

                    HttpListenerContext[] current;
                    lock (this)
                    {
                        // Writing to a copy keeps slow network writes outside the lock, so new
                        // clients can register meanwhile.
                        current = subscribers.ToArray();
                    }
                    for (int j = 0; j < current.Length; j++)
                    {
                        HttpListenerContext context = current[j];
                        try
                        {
                            context.Response.OutputStream.Write(frame, 0, byteCount);
                            context.Response.OutputStream.Flush();
                        }
                        catch (HttpListenerException exception)
                        {
                            SiAuto.Main.LogException("Removing subscriber", exception);

                            // Throws an exception when the client closes the connection
                            remove.Add(context);
                        }
                    }
                    if (remove.Count > 0)
                    {
                        lock (this)
                        {
                            for (int i = remove.Count - 1; i >= 0; i--)
                            {
                                subscribers.Remove(remove[i]);
                            }
                        }
                        remove.Clear();
                    }
                }
            }
        }
    }
}
