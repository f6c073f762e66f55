// Plain stand-in for the dnaFusion Flex server's http.sys server channel (PrilaRio.dnaFusion.Flex.ServerChannels):
// an HttpListener on the configured host and port. A request whose first path segment names a registered custom
// dispatcher (Flex.Common.CustomDispatchers) goes to that dispatcher; any other request goes to MessageHandler
// (the RemObjects services, set by the host), else 404.
using System;
using System.Linq;
using System.Net;
using System.Threading;
using PrilaRio.dnaFusion.Flex.Common;

namespace PrilaRio.dnaFusion.Flex.ServerChannels
{
    /// <summary>The request a dispatcher answers.</summary>
    public class HttpSysServerChannelInfo
    {
        public HttpSysServerChannelInfo(HttpSysServerChannel channel, HttpListenerContext context)
        {
            Channel = channel;
            Context = context;
            ClientAddress = context.Request.RemoteEndPoint == null ? null : context.Request.RemoteEndPoint.Address.ToString();
        }

        public HttpSysServerChannel Channel { get; private set; }

        public HttpListenerContext Context { get; private set; }

        public string ClientAddress { get; private set; }
    }

    /// <summary>Answers the plain web requests of one path (e.g. /flexv1_badgetemplate).</summary>
    public abstract class ACustomDispatcher
    {
        /// <summary>Listed on the server's info page.</summary>
        public virtual bool IsPublic
        {
            get { return false; }
        }

        public virtual string Documentation
        {
            get { return string.Empty; }
        }

        public abstract bool CanHandlePath(HttpSysServerChannel sender, HttpListenerContext context, string dispatcher, params string[] prefixes);

        public abstract void Process(HttpSysServerChannelInfo info);

        /// <summary>The server is stopping.</summary>
        public virtual void NotifyDispose()
        {
        }
    }

    public class HttpSysServerChannel : IDisposable
    {
        private HttpListener listener;

        public HttpSysServerChannel()
        {
            Host = "127.0.0.1";
        }

        public string Host { get; set; }

        /// <summary>The port; 0 takes a free one when the channel opens.</summary>
        public int Port { get; set; }

        public bool Active
        {
            get { return listener != null && listener.IsListening; }
        }

        /// <summary>Answers the requests no custom dispatcher takes (the RemObjects messages); false: 404.</summary>
        public Func<HttpSysServerChannelInfo, bool> MessageHandler { get; set; }

        public string BaseUrl
        {
            get { return string.Format("http://{0}:{1}/", Host, Port); }
        }

        public void Open()
        {
            if (Active)
                return;
            if (Port == 0)
            {
                var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                Port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            listener = new HttpListener();
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            var current = listener;
            new Thread(() => Listen(current)) { IsBackground = true, Name = "HttpSysServerChannel" }.Start();
        }

        public void Close()
        {
            if (listener == null)
                return;
            listener.Close();
            listener = null;
        }

        public void Dispose()
        {
            Close();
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
                var segments = context.Request.Url.AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                var dispatcher = segments.Length == 0 ? string.Empty : segments[0].ToLowerInvariant();
                var prefixes = segments.Skip(1).ToArray();
                var info = new HttpSysServerChannelInfo(this, context);

                var custom = Singleton<CustomDispatchers>.Instance.Find(this, context, dispatcher, prefixes);
                if (custom != null)
                {
                    custom.Process(info);
                }
                else if (MessageHandler == null || !MessageHandler(info))
                {
                    context.Response.StatusCode = (int)HttpStatusCode.NotFound;
                }
            }
            catch (Exception ex)
            {
                Gurock.SmartInspect.SiAuto.Main.LogException(ex);
                try
                {
                    context.Response.StatusCode = (int)HttpStatusCode.InternalServerError;
                }
                catch (Exception)
                {
                }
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
    }
}
