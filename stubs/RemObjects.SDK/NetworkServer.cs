// Stand-in for the RemObjects SDK for .NET (working replacement): the IpHttp server channel and NetworkServer,
// which reads its channel, port and message kind from the remObjects.sdk section of the program's config.
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace RemObjects.SDK.Server
{
    public interface IServerChannel
    {
        bool Active { get; }
        void Open();
        void Close();
    }

    /// <summary>Serves messages POSTed over HTTP (any path) through the MessageDispatcher. Like the SDK's IpHttp
    /// channel it listens on its own socket (no http.sys registration needed); one request per connection.</summary>
    public class IpHttpServerChannel : IServerChannel, IDisposable
    {
        private TcpListener _listener;

        public IpHttpServerChannel()
        {
            Host = "+";
            Port = 8099;
            Message = new BinMessage();
        }

        public string Host { get; set; }
        public int Port { get; set; }
        public IMessage Message { get; set; }

        public bool Active
        {
            get { return _listener != null; }
        }

        public void Open()
        {
            if (Active)
            {
                return;
            }
            _listener = new TcpListener(Address(), Port);
            _listener.Start();
            var listener = _listener;
            new Thread(() => Listen(listener)) { IsBackground = true, Name = "IpHttpServerChannel" }.Start();
        }

        private IPAddress Address()
        {
            if (string.IsNullOrEmpty(Host) || Host == "+" || Host == "*")
            {
                return IPAddress.Any;
            }
            if (string.Equals(Host, "localhost", StringComparison.OrdinalIgnoreCase))
            {
                return IPAddress.Loopback;
            }
            IPAddress address;
            return IPAddress.TryParse(Host, out address) ? address : Dns.GetHostAddresses(Host)[0];
        }

        private void Listen(TcpListener listener)
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Serve(client));
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            {
                try
                {
                    string method;
                    var request = ReadRequest(stream, out method);
                    if (method != "POST")
                    {
                        WriteResponse(stream, "405 Method Not Allowed", new byte[0]);
                        return;
                    }
                    var endPoint = client.Client.RemoteEndPoint as IPEndPoint;
                    var info = new ServerChannelInfo(endPoint == null ? null : endPoint.Address.ToString());
                    using (var response = new MemoryStream())
                    {
                        MessageDispatcher.ProcessMessage(Message, new MemoryStream(request), response, info);
                        WriteResponse(stream, "200 OK", response.ToArray());
                    }
                }
                catch (Exception)
                {
                    try
                    {
                        WriteResponse(stream, "500 Internal Server Error", new byte[0]);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        // The request line and headers, then Content-Length bytes of body.
        private static byte[] ReadRequest(Stream stream, out string method)
        {
            var head = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) >= 0)
            {
                head.Append((char)b);
                if (head.Length >= 4 && head.ToString(head.Length - 4, 4) == "\r\n\r\n")
                {
                    break;
                }
            }
            var lines = head.ToString().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            method = lines.Length > 0 ? lines[0].Split(' ')[0] : string.Empty;
            int length = 0;
            foreach (var line in lines)
            {
                if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                {
                    length = int.Parse(line.Substring(15).Trim());
                }
            }
            var body = new byte[length];
            int read = 0;
            while (read < length)
            {
                int n = stream.Read(body, read, length - read);
                if (n <= 0)
                {
                    throw new IOException("The request ended early.");
                }
                read += n;
            }
            return body;
        }

        private static void WriteResponse(Stream stream, string status, byte[] body)
        {
            var head = Encoding.ASCII.GetBytes(string.Format(
                "HTTP/1.1 {0}\r\nContent-Type: application/octet-stream\r\nContent-Length: {1}\r\nConnection: close\r\n\r\n", status, body.Length));
            stream.Write(head, 0, head.Length);
            stream.Write(body, 0, body.Length);
            stream.Flush();
        }

        public void Close()
        {
            if (_listener != null)
            {
                _listener.Stop();
                _listener = null;
            }
        }

        public void Dispose()
        {
            Close();
        }
    }

    /// <summary>&lt;remObjects.sdk serverChannel="IpHttp" host="localhost" port="8099" message="bin" /&gt;</summary>
    public class ServerConfigurationSection : ConfigurationSection
    {
        public const string SectionName = "remObjects.sdk";

        [ConfigurationProperty("serverChannel", DefaultValue = "IpHttp")]
        public string ServerChannel
        {
            get { return (string)this["serverChannel"]; }
            set { this["serverChannel"] = value; }
        }

        [ConfigurationProperty("host", DefaultValue = "+")]
        public string Host
        {
            get { return (string)this["host"]; }
            set { this["host"] = value; }
        }

        [ConfigurationProperty("port", DefaultValue = 8099)]
        public int Port
        {
            get { return (int)this["port"]; }
            set { this["port"] = value; }
        }

        [ConfigurationProperty("message", DefaultValue = "bin")]
        public string Message
        {
            get { return (string)this["message"]; }
            set { this["message"] = value; }
        }
    }

    public interface INetworkServer
    {
        IServerChannel ServerChannel { get; }
        void LoadDefaultConfiguration();
        void Start();
        void Stop();
    }

    /// <summary>A server channel and its message kind, configured from the program's config file.</summary>
    public class NetworkServer : INetworkServer, IDisposable
    {
        public NetworkServer()
        {
            Host = "+";
            Port = 8099;
        }

        public string Host { get; set; }
        public int Port { get; set; }
        public IServerChannel ServerChannel { get; set; }

        public void LoadDefaultConfiguration()
        {
            var section = ConfigurationManager.GetSection(ServerConfigurationSection.SectionName) as ServerConfigurationSection
                          ?? new ServerConfigurationSection();
            // Only the IpHttp channel with the bin message is accepted here, and any other
            // serverChannel or message value throws ConfigurationErrorsException, whereas the
            // RemObjects SDK itself offers further server channels and message kinds.
            if (!string.Equals(section.ServerChannel, "IpHttp", StringComparison.OrdinalIgnoreCase))
            {
                throw new ConfigurationErrorsException("Unsupported server channel " + section.ServerChannel);
            }
            if (!string.Equals(section.Message, "bin", StringComparison.OrdinalIgnoreCase))
            {
                throw new ConfigurationErrorsException("Unsupported message " + section.Message);
            }
            Host = section.Host;
            Port = section.Port;
        }

        public void Start()
        {
            if (ServerChannel == null)
            {
                ServerChannel = new IpHttpServerChannel { Host = Host, Port = Port, Message = new BinMessage() };
            }
            ServerChannel.Open();
        }

        public void Stop()
        {
            if (ServerChannel != null)
            {
                ServerChannel.Close();
            }
        }

        public void Dispose()
        {
            Stop();
        }
    }
}

namespace RemObjects.SDK.Server.ClassFactories
{
    /// <summary>A new service instance per call (the activator creates it).</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class StandardClassFactoryAttribute : Attribute
    {
    }
}

namespace RemObjects.SDK.IO
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace RemObjects.SDK.Client
{
    internal static class NamespacePlaceholder
    {
    }
}
