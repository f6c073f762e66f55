// Plain stand-in for an exacqVision server's web service (the DVR the Flex V1 Cameras module's exacqVision driver talks
// to), on 127.0.0.1: one exacqVision system, log-in with a user name and password, CSRF key, camera list, JPEG frames of
// the cameras (numbered pictures of the asked size and quality, kept in Images), PTZ commands (kept in Moves), log-out.
//   GET  /login.web?output=json                     the systems: {"list":[{"restricted","login","name","id"}],"CSRF"}
//   POST /login.web?output=json&l=1&s=&u=&p=         a session id (403: wrong user or password)
//   GET  /key.web                                    "key=..."
//   GET  /config.web?output=json&s=                  {"Cameras":[{"id","name","state","ptz"}]} (401: no session)
//   GET  /image.web?s=&camera=&w=&h=&q=              one JPEG (401: no session, 404: no camera)
//   GET  /ptz.web?s=&camera=&action=                 moves a PTZ camera (401, 404)
//   GET  /logout.web?s=                              ends the session
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;

namespace ExacqVisionServer
{
    public class ExacqVisionServer : IDisposable
    {
        public class Camera
        {
            public string Id;
            public string Name;
            public int State;
            public bool Ptz;
        }

        private readonly string user;
        private readonly string password;
        private readonly List<Camera> cameras = new List<Camera>();
        private readonly ConcurrentDictionary<string, bool> sessions = new ConcurrentDictionary<string, bool>();
        private readonly ConcurrentQueue<string> moves = new ConcurrentQueue<string>();
        private readonly ConcurrentQueue<string> images = new ConcurrentQueue<string>();
        private HttpListener listener;
        private int frames;

        public ExacqVisionServer(string user, string password)
        {
            this.user = user;
            this.password = password;
            SystemId = "1";
        }

        public string SystemId { get; private set; }

        /// <summary>The server's address, e.g. http://127.0.0.1:5123 (set by Start).</summary>
        public string Url { get; private set; }

        /// <summary>The PTZ commands received, as "camera id:action".</summary>
        public string[] Moves
        {
            get { return moves.ToArray(); }
        }

        /// <summary>The cameras whose frames were handed out, by id, in order.</summary>
        public string[] Images
        {
            get { return images.ToArray(); }
        }

        /// <summary>The session of the last frame handed out.</summary>
        public string LastImageSession { get; private set; }

        /// <summary>Whether the session is logged in and not yet logged out.</summary>
        public bool IsOpen(string session)
        {
            return session != null && sessions.ContainsKey(session);
        }

        public void AddCamera(string id, string name, int state, bool ptz)
        {
            lock (cameras)
                cameras.Add(new Camera { Id = id, Name = name, State = state, Ptz = ptz });
        }

        public void Start()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            Url = "http://127.0.0.1:" + port;
            listener = new HttpListener();
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            var current = listener;
            new Thread(() => Listen(current)) { IsBackground = true, Name = "ExacqVisionServer" }.Start();
        }

        public void Dispose()
        {
            if (listener != null)
                listener.Close();
            listener = null;
        }

        private void Listen(HttpListener current)
        {
            while (current.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = current.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            try
            {
                var query = context.Request.QueryString;
                switch (context.Request.Url.AbsolutePath)
                {
                    case "/login.web":
                        if (query["l"] == "1")
                            Login(context, query);
                        else
                            Answer(context, "{\"list\":[{\"restricted\":false,\"login\":true,\"name\":\"exacqVision\",\"id\":\"" + SystemId + "\"}],\"CSRF\":true}");
                        break;
                    case "/key.web":
                        Answer(context, "key=" + Guid.NewGuid().ToString("N"));
                        break;
                    case "/config.web":
                        if (HasSession(context))
                            Answer(context, "{\"Cameras\":[" + string.Join(",", Cameras().Select(c => string.Format(
                                "{{\"id\":\"{0}\",\"name\":\"{1}\",\"state\":{2},\"ptz\":{3}}}", c.Id, HttpUtility.JavaScriptStringEncode(c.Name), c.State, c.Ptz ? "true" : "false"))) + "]}");
                        break;
                    case "/image.web":
                        if (HasSession(context) && HasCamera(context))
                            Image(context, query);
                        break;
                    case "/ptz.web":
                        if (HasSession(context) && HasCamera(context))
                        {
                            // The PTZ command is only queued in Moves for tests to read; no camera
                            // is driven, unlike a real DVR, which moves the camera.
                            moves.Enqueue(query["camera"] + ":" + query["action"]);
                            Answer(context, "ok");
                        }
                        break;
                    case "/logout.web":
                        bool removed;
                        sessions.TryRemove(query["s"] ?? string.Empty, out removed);
                        Answer(context, "ok");
                        break;
                    default:
                        context.Response.StatusCode = 404;
                        break;
                }
            }
            catch (Exception)
            {
                context.Response.StatusCode = 500;
            }
            finally
            {
                try
                {
                    context.Response.Close();
                }
                catch (Exception)
                {
                }
            }
        }

        private Camera[] Cameras()
        {
            lock (cameras)
                return cameras.ToArray();
        }

        private void Login(HttpListenerContext context, System.Collections.Specialized.NameValueCollection query)
        {
            if (context.Request.HttpMethod != "POST" || query["s"] != SystemId || query["u"] != user || query["p"] != password)
            {
                context.Response.StatusCode = 403;
                return;
            }
            var session = Guid.NewGuid().ToString("N");
            sessions[session] = true;
            Answer(context, session);
        }

        private bool HasSession(HttpListenerContext context)
        {
            if (sessions.ContainsKey(context.Request.QueryString["s"] ?? string.Empty))
                return true;
            context.Response.StatusCode = 401;
            return false;
        }

        private bool HasCamera(HttpListenerContext context)
        {
            if (Cameras().Any(c => c.Id == context.Request.QueryString["camera"]))
                return true;
            context.Response.StatusCode = 404;
            return false;
        }

        private void Image(HttpListenerContext context, System.Collections.Specialized.NameValueCollection query)
        {
            int width, height, quality;
            if (!int.TryParse(query["w"], out width) || width <= 0) width = 320;
            if (!int.TryParse(query["h"], out height) || height <= 0) height = 240;
            if (!int.TryParse(query["q"], out quality) || quality <= 0) quality = 75;

            int frame = Interlocked.Increment(ref frames);
            LastImageSession = query["s"];
            images.Enqueue(query["camera"]);
            using (var img = new Bitmap(width, height))
            using (var g = Graphics.FromImage(img))
            using (var font = new Font(FontFamily.GenericSansSerif, 12f))
            using (var stream = new MemoryStream())
            {
                // The frame is a drawn picture (a plain blue field with the camera id and a
                // running frame number), not a picture from the camera as a real DVR serves.
                g.Clear(Color.SteelBlue);
                g.DrawString(query["camera"] + " #" + frame, font, Brushes.White, 4f, 4f);

                var parameters = new EncoderParameters(1);
                parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
                img.Save(stream, ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid), parameters);

                var data = stream.ToArray();
                context.Response.ContentType = "image/jpeg";
                context.Response.ContentLength64 = data.Length;
                context.Response.OutputStream.Write(data, 0, data.Length);
            }
        }

        private static void Answer(HttpListenerContext context, string text)
        {
            var data = Encoding.UTF8.GetBytes(text);
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
        }
    }
}
