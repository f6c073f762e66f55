using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using RemObjects.SDK;
using RemObjects.SDK.Server;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PrilaRio.dnaFusion.Flex.Companion.Tests
{
    /// <summary>The Companion's server as App starts it (default configuration), on a free loopback port,
    /// and the Flex server's two endpoints the Companion calls: the badging heartbeat, which refuses the
    /// licence as the Flex stand-in does, and the XML-RPC API, which knows no badge template.</summary>
    public sealed class Loopback : IDisposable
    {
        private readonly HttpListener _flex = new HttpListener();
        private readonly NetworkServer _server = new NetworkServer();

        /// <summary>
        /// Test parallelization is disabled for the assembly. The tests share this one fixture, and
        /// they compare Heartbeats counts across calls.
        /// </summary>
        public Loopback()
        {
            // the Companion's services, as the running program (the entry assembly) offers them
            TypeManager.TypeAssemblies.Add(typeof(FlexCompanion).Assembly);
            // the machine's print engine (a COM server)
            RallaZa.PrintEngine.PrintEngineRegistration.Register();
            // The default configuration is loaded first; the port is overridden only after that
            // and before Start.
            _server.LoadDefaultConfiguration();
            _server.Port = FreePort();
            _server.Start();
            CompanionUrl = string.Format("http://127.0.0.1:{0}/bin", _server.Port);

            var flexPort = FreePort();
            FlexUrl = string.Format("http://127.0.0.1:{0}/xmlrpc", flexPort);
            // The prefix ends in "/" and covers every path on the port. The heartbeat,
            // last-printed and /xmlrpc requests all arrive here.
            _flex.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", flexPort));
            _flex.Start();
            // A background thread, so it never keeps the test process alive.
            new Thread(ServeFlex) { IsBackground = true }.Start();
        }

        public string CompanionUrl { get; private set; }
        public string FlexUrl { get; private set; }
        public List<string> Heartbeats { get; } = new List<string>();
        public List<string> LastPrinted { get; } = new List<string>();

        // The one badge template the Flex stand-in knows.
        public const string Template = "Visitor";

        /// <summary>
        /// A zip with one entry, Template.bdg, whose Background line keeps %%PATH%% for the
        /// Companion to replace.
        /// </summary>
        private static byte[] TemplatePackage()
        {
            using (var stream = new MemoryStream())
            {
                // The archive is disposed before ToArray so its closing records are written into
                // the stream.
                using (var zip = new System.IO.Compression.ZipArchive(stream, System.IO.Compression.ZipArchiveMode.Create))
                using (var writer = new StreamWriter(zip.CreateEntry("Template.bdg").Open()))
                {
                    writer.Write("[Badge]\r\nBackground=%%PATH%%visitor.png\r\n");
                }
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Binding port 0 lets the OS choose a free loopback port. The listener is then released so
        /// the caller can bind that port.
        /// </summary>
        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public IClientChannel Channel()
        {
            return new IpHttpClientChannel { TargetUrl = CompanionUrl };
        }

        private void ServeFlex()
        {
            while (_flex.IsListening)
            {
                HttpListenerContext context;
                // GetContext throws once Dispose closes the listener, and that ends this thread.
                try { context = _flex.GetContext(); } catch (Exception) { return; }
                var body = new StreamReader(context.Request.InputStream).ReadToEnd();
                string answer;
                // Paths are compared exactly. Any other request is read as XML-RPC: a body naming
                // Template gets the package in base64, and anything else gets the "Template not
                // found" fault.
                if (context.Request.Url.AbsolutePath == "/flexv1_badgingheartbeat")
                {
                    lock (Heartbeats) Heartbeats.Add(body);
                    answer = "false";
                }
                else if (context.Request.Url.AbsolutePath == "/FlexV1_BadgeLastPrinted")
                {
                    lock (LastPrinted) LastPrinted.Add(context.Request.Url.Query);
                    answer = "";
                }
                else if (body.Contains("<string>" + Template + "</string>"))
                {
                    answer = "<?xml version=\"1.0\"?><methodResponse><params><param><value><base64>"
                           + Convert.ToBase64String(TemplatePackage()) + "</base64></value></param></params></methodResponse>";
                }
                else
                {
                    answer = "<?xml version=\"1.0\"?><methodResponse><fault><value><struct>"
                           + "<member><name>faultCode</name><value><int>1</int></value></member>"
                           + "<member><name>faultString</name><value><string>Template not found</string></value></member>"
                           + "</struct></value></fault></methodResponse>";
                }
                var bytes = Encoding.UTF8.GetBytes(answer);
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        /// <summary>
        /// Polls at most 100 times, 50 ms apart (about 5 seconds), and returns without failing when
        /// the condition never holds.
        /// </summary>
        public static void WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++)
            {
                Thread.Sleep(50);
            }
        }

        public void Dispose()
        {
            _server.Stop();
            _flex.Close();
        }
    }
}
