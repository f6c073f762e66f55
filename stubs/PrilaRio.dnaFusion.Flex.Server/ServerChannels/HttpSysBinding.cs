// Plain stand-in for the dnaFusion Flex server's http.sys bindings (PrilaRio.dnaFusion.Flex.ServerChannels): the
// host/port (and SSL) prefixes the server listens on, as its configuration keeps them.
using System.Collections.Generic;

namespace PrilaRio.dnaFusion.Flex.ServerChannels
{
    public class HttpSysBinding
    {
        public HttpSysBinding()
        {
        }

        public HttpSysBinding(string host, int port) : this(host, port, false)
        {
        }

        public HttpSysBinding(string host, int port, bool useSSL)
        {
            Host = host;
            Port = port;
            UseSSL = useSSL;
        }

        /// <summary>The host part of the prefix, with a virtual directory if any (e.g. "*/dnafusion").</summary>
        public string Host { get; set; }

        public int Port { get; set; }

        public bool UseSSL { get; set; }

        /// <summary>The http.sys URL prefix.</summary>
        public override string ToString()
        {
            return string.Format("{0}://{1}:{2}/", UseSSL ? "https" : "http", Host.Split('/')[0], Port)
                   + (Host.Contains("/") ? Host.Substring(Host.IndexOf('/') + 1).Trim('/') + "/" : string.Empty);
        }
    }

    public class BindingsList : List<HttpSysBinding>
    {
    }
}
