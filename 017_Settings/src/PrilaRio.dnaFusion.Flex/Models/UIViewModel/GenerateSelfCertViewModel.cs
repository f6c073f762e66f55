using System;
using System.Security.Cryptography.X509Certificates;

namespace PrilaRio.dnaFusion.Flex.Models
{
    /// <summary>
    /// Creates the server's self-signed "Flex API" certificate (the enrollment installs it in LocalMachine\My).
    /// </summary>
    public class GenerateSelfCertViewModel
    {
        public const string FriendlyName = "Flex API";

        public static X509Certificate2 GenerateCertificate()
        {
            var subject = "CN=" + Environment.MachineName;
            return CertEnrollWrapper.CreateSelfSignedCertificate(subject, FriendlyName, DateTime.Today.AddDays(-1), DateTime.Today.AddYears(10));
        }
    }
}
