// Stand-in for PrilaRio.SoftwareProtection's licence providers, which fetch the licence from the
// product's licence server. Plain stand-in for that server: every request is refused, so no licence
// is ever granted and the callers' licence checks stay in force.
using System;
using System.Threading.Tasks;

namespace PrilaRio.SoftwareProtection
{
    public class LicenseProvider<T> where T : License
    {
        /// <summary>Downloads the licence for the API key from the licence service at url: always refused here.</summary>
        public Task<T> DownloadLicense(string apiKey, string url)
        {
            var refused = new TaskCompletionSource<T>();
            refused.SetException(new LicenseException(string.Format("The licence server refused the licence request from {0}.", url)));
            return refused.Task;
        }
    }

    /// <summary>The licence registered on this machine (server side).</summary>
    public class NRegsrvLicenseProvider
    {
        public bool Valid { get; private set; }

        public License License { get; private set; }

        /// <summary>Asks the licence server to validate this machine's licence: always refused here.</summary>
        public void Validate()
        {
            Valid = false;
            License = null;
        }
    }
}
