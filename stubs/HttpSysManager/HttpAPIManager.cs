// Plain stand-in for HttpSysManager (http.sys configuration, httpapi.dll): the SSL certificate bound to an endpoint
// for an application id. No http.sys here: the bindings are kept in memory for the life of the process.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace HttpSysManager.Native
{
    public class SSLInfo
    {
        public IPEndPoint Endpoint { get; set; }

        public Guid AppId { get; set; }

        /// <summary>The bound certificate, or null when it is not in its store.</summary>
        public X509Certificate2 Certificate { get; set; }

        public StoreName StoreName { get; private set; }

        public string Thumbprint { get; private set; }

        /// <summary>Names the certificate (LocalMachine store and thumbprint) to bind.</summary>
        public void SetCertificate(StoreName storeName, string thumbprint)
        {
            StoreName = storeName;
            Thumbprint = thumbprint;
            var store = new X509Store(storeName, StoreLocation.LocalMachine);
            try
            {
                store.Open(OpenFlags.ReadOnly);
                Certificate = store.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false).OfType<X509Certificate2>().FirstOrDefault();
            }
            catch (Exception)
            {
                Certificate = null;
            }
            finally
            {
                store.Close();
            }
        }
    }
}

namespace HttpSysManager.HttpAPI
{
    using HttpSysManager.Native;

    public class HttpAPIManager
    {
        private static readonly List<SSLInfo> infos = new List<SSLInfo>();

        public SSLInfo[] GetSSLInfos()
        {
            lock (infos)
                return infos.ToArray();
        }

        public void SetSSLInfo(IPEndPoint endpoint, SSLInfo info, Guid appId)
        {
            lock (infos)
            {
                if (infos.Any(p => p.Endpoint.Equals(endpoint)))
                    throw new InvalidOperationException("An SSL certificate is already bound to " + endpoint);
                info.Endpoint = endpoint;
                info.AppId = appId;
                infos.Add(info);
            }
        }

        public void RemoveSSLInfo(IPEndPoint endpoint)
        {
            lock (infos)
                infos.RemoveAll(p => p.Endpoint.Equals(endpoint));
        }
    }
}
