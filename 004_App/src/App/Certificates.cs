using System;
using System.IO;
using System.Linq;
using Gurock.SmartInspect;
using System.Security.Cryptography.X509Certificates;

namespace PrilaRio.dnaFusion.Flex.Companion
{
	/// <summary>
	/// This class installs certificates to the trusted publishers.
	/// </summary>
	internal static class Certificates
	{
		/// <summary>
		/// Adds the certificate to the current user's TrustedPublisher store. A missing file is
		/// ignored, and any failure is only logged.
		/// </summary>
		public static void Install(string filename)
		{
			// install certificate from file
			if (!File.Exists(filename))
			{
				return;
			}
			try
			{

				var cert = new X509Certificate2(filename);

				var certstore = new X509Store(StoreName.TrustedPublisher);
				certstore.Open(OpenFlags.ReadWrite);
				certstore.Add(cert);
				certstore.Close();
			}
			catch (Exception ex)
			{
				SiAuto.Main.LogException(ex);
			}
		}
	}
}
