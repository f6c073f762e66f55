// Plain stand-in for a Milestone NetDVMS server (a recording server that commands cameras; it can't be had here).
// It serves the configuration the driver reads at login (GET /systeminfo.xml, Basic authentication) and answers the
// SOAP commands of 006's NetDVMSAdapterImpl (POST /RecorderCommandService/RecorderCommandService.asmx): Login gives a
// token, EventTrigger records an occurrence that AlertsGetAroundWithSpan reports; every command is kept in Commands.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace NetDVMSServer
{
    public class NetDVMSServerStandIn : IDisposable
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Server = "http://videoos.net/2/XProtectCSRecorderCommand";

        private readonly HttpListener _listener = new HttpListener();
        private readonly string _user;
        private readonly string _password;
        private readonly string _configuration;
        private readonly string _token = Guid.NewGuid().ToString();
        private readonly List<KeyValuePair<string, DateTime>> _occurrences = new List<KeyValuePair<string, DateTime>>();

        /// <summary>The commands received: the method name and its element.</summary>
        public List<KeyValuePair<string, XElement>> Commands { get; private set; }

        public NetDVMSServerStandIn(int port, string user, string password, string configuration)
        {
            _user = user;
            _password = password;
            _configuration = configuration;
            Commands = new List<KeyValuePair<string, XElement>>();
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _listener.AuthenticationSchemes = AuthenticationSchemes.Basic;
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Answer(context);
                }
                catch (Exception x)
                {
                    Reply(context, 500, x.Message);
                }
            }
        }

        private void Answer(HttpListenerContext context)
        {
            HttpListenerBasicIdentity identity = context.User == null ? null : context.User.Identity as HttpListenerBasicIdentity;
            if (identity == null || identity.Name != _user || identity.Password != _password)
            {
                context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"NetDVMS\"");
                Reply(context, 401, "");
                return;
            }

            if (context.Request.HttpMethod == "GET" && context.Request.Url.AbsolutePath == "/systeminfo.xml")
            {
                Reply(context, 200, _configuration);
                return;
            }

            XDocument request;
            using (StreamReader reader = new StreamReader(context.Request.InputStream))
            {
                request = XDocument.Parse(reader.ReadToEnd());
            }
            XElement command = request.Root.Element(Soap + "Body").Elements().First();
            string method = command.Name.LocalName;
            lock (Commands)
            {
                Commands.Add(new KeyValuePair<string, XElement>(method, command));
            }

            XElement result = new XElement(Server + (method + "Response"));
            if (method == "Login")
            {
                result.Add(new XElement(Server + "LoginResult", new XElement(Server + "Token", _token)));
            }
            else if ((string)command.Element(Server + "token") != _token)
            {
                Reply(context, 500, Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", "Invalid token"))));
                return;
            }
            else if (method == "EventTrigger")
            {
                lock (_occurrences)
                {
                    _occurrences.Add(new KeyValuePair<string, DateTime>((string)command.Element(Server + "eventId"), DateTime.UtcNow));
                }
            }
            else if (method == "AlertsGetAroundWithSpan")
            {
                HashSet<string> ids = new HashSet<string>(command.Element(Server + "alertIds").Elements(Server + "guid").Select(g => g.Value));
                XElement occurrences = new XElement(Server + "AlertsGetAroundWithSpanResult");
                lock (_occurrences)
                {
                    foreach (var occurrence in _occurrences.Where(o => ids.Contains(o.Key)))
                    {
                        occurrences.Add(new XElement(Server + "AlertOccurrence", new XElement(Server + "Time", occurrence.Value.ToString("o"))));
                    }
                }
                result.Add(occurrences);
            }
            Reply(context, 200, Envelope(result));
        }

        private static string Envelope(XElement content)
        {
            return new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap.NamespaceName), new XElement(Soap + "Body", content))).ToString();
        }

        private static void Reply(HttpListenerContext context, int status, string text)
        {
            byte[] body = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }
    }
}
