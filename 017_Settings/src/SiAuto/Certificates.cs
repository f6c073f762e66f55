/*
 * Adds a certificate file to the current user's Trusted Publisher store. A missing file returns
 * silently, and any load or store error is logged rather than thrown, so callers learn nothing of
 * a failure.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using SiAuto;

namespace PrilaRio.dnaFusion.Flex
{
    internal static class Certificates
    {
        public static void Install(string filename)
        {
            if (!File.Exists(filename))
            {
                return;
            }

            try
            {
                var cert = new X509Certificate2(filename);
                var store = new X509Store(StoreName.TrustedPublisher);
                store.Open(OpenFlags.ReadWrite);
                store.Add(cert);
                store.Close();
            }
            catch (Exception e)
            {
                Main.LogException(e);
            }
        }
    }
}
